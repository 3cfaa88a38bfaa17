/*
 * Wraps each application store service operation in a method that builds a fresh WCF client, makes
 * one remote call and then disposes of that client. Every method follows the same path. It
 * registers a profiler entry and picks the binding and endpoint address, either from this
 * instance's Url and Binding or from the shared ServiceClientFactory defaults. It then records a
 * start time, logs and marks the call, and invokes the remote operation. In a finally block it
 * logs the elapsed seconds, closes the profiler entry and passes the client to CloseClient.
 * Failures are logged and rethrown unchanged, and the only state kept between calls is the Url and
 * Binding pair.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
	


/// <summary>
/// Interface with a WCF client to consume services
/// </summary>
            public partial class  ApplicationStoreServiceClient
            {
	
			/// <summary>
			/// Backing store for Url. While it is null, which is its starting value, each call
			/// builds its address from ServiceClientFactory.BaseUrl followed by the service name.
			/// </summary>
			private string url;

			/// <summary>
			/// URL reference where the service is hosted
			/// </summary>
			public virtual string Url { get { return url; } set { url = value; }
            }

			/// <summary>
			/// Backing store for Binding. While it is null, each call falls back to
			/// ServiceClientFactory.Binding. The methods read the property again on every call, so
			/// a new value affects only calls started afterwards, and a client already built keeps
			/// the binding it was given.
			/// </summary>
			private System.ServiceModel.Channels.Binding binding;
			/// <summary>
			/// Service end-point configuration
			/// </summary>
			public virtual System.ServiceModel.Channels.Binding Binding { get { return binding; } set { binding = value; }
            }

			

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.GetSessionUserContext
            /// </summary>
            /// <param name="userId">
            /// type: System.String
            /// </param>
            /// <param name="password">
            /// type: System.String
            /// </param>
            public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(System.String userId,System.String password)
            {
// The name returned here is the handle later passed to CallingApi and Done, which bracket the
// remote call. It is created before and outside the try block, so it is obtained before any client
// exists.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSessionUserContext");
			System.ServiceModel.Channels.Binding b;
			// Reads the virtual Binding property rather than the field, so a subclass override is
			// honoured. A null result selects the factory-wide default binding instead.
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			// The fallback address is BaseUrl with ApplicationStoreService appended directly and
			// no separator inserted, so BaseUrl must already end with whatever separator the
			// address needs. A non-null Url replaces the whole address and is not combined with
			// BaseUrl.
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// A new client is built for every call and never reused, so concurrent calls on one
			// instance do not share a channel. Building the endpoint address and the client
			// happens before the try block. An exception from either step, such as a string that
			// is not a valid URI, therefore leaves the method without the error log and without
			// the finally block below.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			// The start time is taken after the client is built, so the logged duration covers
			// only the logging, the profiling and the remote call, not client construction.
			// DateTime.Now is local wall-clock time, so a clock adjustment during the call shifts
			// the reported figure.
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        // Log entries follow the pattern [CLIENT] [operation], so the calling,
                        // error and END lines of one operation can be matched up when reading the
                        // log.
                        log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
// Marking the call happens inside the try block. If this call throws, the catch still logs it, and
// the finally block still calls Done and closes the client.
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// The remote call completes and its result is held before the finally block runs. The client is
// therefore closed only after the session user context has come back.
return client.GetSessionUserContext(userId,password);
                        }
                        catch (System.Exception ex)
                        {
                        // Exceptions of every type are caught and logged here with the operation
                        // name, whether they are faults from the service or communication and
                        // timeout errors.
                        log.LogError(null, ex, "[CLIENT] [GetSessionUserContext] error calling");
                        // A bare throw rethrows the same exception object with its original stack
                        // trace. Callers see the service error unchanged, and this method never
                        // swallows a failure or returns a default value.
                        throw;
                        }
                        finally
                        {
                        // Elapsed time is rounded to two decimals, so 1.23456 seconds is logged as
                        // [END] : 1.23s. This line runs on success and on failure alike.
                        log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        // Done closes the profiler entry opened by CreateApiCall, so every call
                        // that reaches the try block is counted as finished.
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // Closing is the last step, so the log line and the profiler entry are
                        // written before CloseClient runs. By C# rules, an exception thrown here
                        // would leave the method in place of its result or of an exception already
                        // in flight.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.GetPasswordUserContext
            /// </summary>
            /// <param name="userId">
            /// type: System.String
            /// </param>
            /// <param name="password">
            /// type: System.String
            /// </param>
            public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(System.String userId,System.String password)
            {
// Same profiler keying as the other methods: the interface name plus the operation name, here
// GetPasswordUserContext.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetPasswordUserContext");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			// Url and BaseUrl are read again on this call, so the address may differ from the one
			// used by an earlier call on the same instance if either has changed in between.
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// userId and password travel as plain parameters of the remote operation. How they are
			// protected on the wire depends on the binding chosen above, since in WCF the binding
			// carries the security settings.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// Returns the PasswordCredentialsUserContext exactly as received from the service. No check is
// made here on a null result or on the credentials themselves.
return client.GetPasswordUserContext(userId,password);
                        }
                        catch (System.Exception ex)
                        {
                        // Only the operation name and the exception are logged, so the userId and
                        // password passed in do not appear in this log line.
                        log.LogError(null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
                        throw;
                        }
                        finally
                        {
                        // The duration logged here includes the time spent in the failed call when
                        // an exception is pending, because finally runs before the rethrow leaves
                        // the method.
                        log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // The client is handed to CloseClient whether the call returned a context
                        // or threw.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.GetGuestUserContext
            /// </summary>
            
            public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
            {
// Takes no arguments, so the only inputs to this call are the binding and address resolved from
// this instance.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGuestUserContext");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// One client per call still applies here, even though the operation needs no user
			// data.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// The guest context is returned directly from the service call, with no caching. Each call on this
// method makes a new round trip.
return client.GetGuestUserContext();
                        }
                        catch (System.Exception ex)
                        {
                        // A failure here has no user id to log, so the entry carries only the
                        // operation name and the exception.
                        log.LogError(null, ex, "[CLIENT] [GetGuestUserContext] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // Cleanup runs after the result is captured, just as in the
                        // credential-based methods.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.Exists
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            /// <param name="id">
            /// type: System.String
            /// </param>
            public virtual System.Boolean Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String id)
            {
// From here on, every operation takes an AbstractUserContext as its first argument, which is
// forwarded unchanged to the service.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Exists");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// The client is built with the resolved binding and address before timing starts.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [Exists] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// The boolean comes straight from the service. A failed call throws rather than returning false,
// so false here means the service actually answered.
return client.Exists(userContext,id);
                        }
                        catch (System.Exception ex)
                        {
                        // Errors for Exists are logged under their own operation tag, so they can
                        // be told apart from the lookup methods that follow.
                        log.LogError(null, ex, "[CLIENT] [Exists] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [Exists] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // Closing happens after the boolean is captured, so it cannot change the
                        // returned value.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.GetByFolderID
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            /// <param name="folderID">
            /// type: System.String
            /// </param>
            public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderID)
            {
// The profiler entry for GetByFolderID is separate from the one for GetByID below, so the two
// lookups are timed apart.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetByFolderID");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// A new client is built for this lookup and discarded after it.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// Returns the Folder array as received. This wrapper does not turn a null result into an empty
// array, so callers should handle both an empty and a null array.
return client.GetByFolderID(userContext,folderID);
                        }
                        catch (System.Exception ex)
                        {
                        // A lookup that fails remotely is logged and rethrown. Callers never see a
                        // null returned in place of an error.
                        log.LogError(null, ex, "[CLIENT] [GetByFolderID] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // The returned array is already held by the caller's frame when the client
                        // is closed.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.GetByID
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            /// <param name="id">
            /// type: System.String
            /// </param>
            public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String id)
            {
// Single-folder lookup, timed under its own profiler name.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetByID");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// userContext and id are not checked on the client side before this client is built.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [GetByID] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// A null id or a null userContext is sent as is. Any rejection comes back from the service as an
// exception, which the catch below logs and rethrows.
return client.GetByID(userContext,id);
                        }
                        catch (System.Exception ex)
                        {
                        // Same logging and rethrow behaviour as the other lookups.
                        log.LogError(null, ex, "[CLIENT] [GetByID] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // Cleanup order is the same as everywhere else: END log, profiler Done,
                        // then CloseClient.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.GetAll
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
            {
// GetAll takes only the user context, so the profiler entry and the log tag are the only things
// that distinguish it from the filtered lookups.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAll");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// A separate client is built even when GetAll is called repeatedly.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [GetAll] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// The full Folder array is returned exactly as the service sent it. No paging or filtering is
// applied here.
return client.GetAll(userContext);
                        }
                        catch (System.Exception ex)
                        {
                        log.LogError(null, ex, "[CLIENT] [GetAll] error calling");
                        throw;
                        }
                        finally
                        {
                        // For large results the logged duration includes receiving and
                        // deserialising the whole array, because the remote call returns only
                        // after that.
                        log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.Save
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            /// <param name="entity">
            /// type: TorveNor.ServiceLayer.Services.Folder.Folder
            /// </param>
            public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,TorveNor.ServiceLayer.Services.Folder.Folder entity)
            {
// Save is the first operation that returns nothing. Its success is signalled only by the absence
// of an exception.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Save");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// The binding and address are chosen exactly as for the read operations.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [Save] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// The entity is sent as passed, and the call returns no updated copy. Any values the service
// assigns on save are not reflected back through this method.
client.Save(userContext,entity);
                        }
                        catch (System.Exception ex)
                        {
                        // A failed save is logged and rethrown, so the caller can tell a failed
                        // write from a successful one.
                        log.LogError(null, ex, "[CLIENT] [Save] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [Save] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // The client is closed after the save call returns or throws.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.Delete
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            /// <param name="id">
            /// type: System.String
            /// </param>
            public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String id)
            {
// Delete takes only an id and, like Save, returns nothing.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Delete");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// A fresh client is created for each delete.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [Delete] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// Completing without an exception is the only sign of success. Nothing is returned to show whether
// an item with that id existed.
client.Delete(userContext,id);
                        }
                        catch (System.Exception ex)
                        {
                        // Delete errors are logged under their own tag before being rethrown.
                        log.LogError(null, ex, "[CLIENT] [Delete] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [Delete] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // Cleanup runs even when the delete call throws.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.Search
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            /// <param name="searchFor">
            /// type: System.String
            /// </param>
            /// <param name="matchType">
            /// type: TorveNor.Data.ORMapper.QueryMatchType
            /// </param>
            public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String searchFor,TorveNor.Data.ORMapper.QueryMatchType matchType)
            {
// Search is keyed in the profiler under its own name, separately from the ID and folder lookups.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Search");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// The client is built with the same resolved binding and address as every other call.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [Search] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// searchFor and matchType are forwarded unchanged. This wrapper does not trim, escape or validate
// the search text, and does not alter the match type.
return client.Search(userContext,searchFor,matchType);
                        }
                        catch (System.Exception ex)
                        {
                        // A search failure is logged with the Search tag and rethrown.
                        log.LogError(null, ex, "[CLIENT] [Search] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [Search] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // The Folder array has been received in full before the client is closed.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.GetMyFavoritesForTree
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
            {
// Favorites for the tree view are timed under their own profiler name.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyFavoritesForTree");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// A new client is used for this call and closed at the end of it.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// Returns FolderForTree entries, a different element type from the Folder arrays of the other
// lookups, exactly as the service sent them.
return client.GetMyFavoritesForTree(userContext);
                        }
                        catch (System.Exception ex)
                        {
                        log.LogError(null, ex, "[CLIENT] [GetMyFavoritesForTree] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // Cleanup runs after the favorites array is captured.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.RecentIsEmpty
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            public virtual System.Boolean RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
            {
// RecentIsEmpty and FavoritesIsEmpty below are two independent remote calls. Asking both questions
// costs two round trips and two clients.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RecentIsEmpty");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// The client is created with the same binding and address as every other call.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// true or false comes from the service. An error throws instead of reporting either value.
return client.RecentIsEmpty(userContext);
                        }
                        catch (System.Exception ex)
                        {
                        log.LogError(null, ex, "[CLIENT] [RecentIsEmpty] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // The client is closed once the answer is in hand.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.FavoritesIsEmpty
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            public virtual System.Boolean FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
            {
// Profiled under FavoritesIsEmpty, separately from the RecentIsEmpty check above.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "FavoritesIsEmpty");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// A separate client is built for this check, even straight after RecentIsEmpty.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// Like Exists, a false result here means the service answered false, because failures raise
// exceptions instead.
return client.FavoritesIsEmpty(userContext);
                        }
                        catch (System.Exception ex)
                        {
                        log.LogError(null, ex, "[CLIENT] [FavoritesIsEmpty] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // Cleanup runs whether the check succeeds or throws.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.MoveToFolder
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            /// <param name="entityTypeName">
            /// type: System.String
            /// </param>
            /// <param name="entityId">
            /// type: System.String
            /// </param>
            /// <param name="folderId">
            /// type: System.String
            /// </param>
            public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String entityTypeName,System.String entityId,System.String folderId)
            {
// MoveToFolder returns nothing, so a completed call without an exception is its only success
// signal.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "MoveToFolder");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// The target folder id is not checked before the client is built.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// The arguments are passed in the order userContext, entityTypeName, entityId, folderId. Three of
// them are strings, so swapping two would still compile and be sent to the service unnoticed.
client.MoveToFolder(userContext,entityTypeName,entityId,folderId);
                        }
                        catch (System.Exception ex)
                        {
                        // A failed move is logged and rethrown, and nothing is undone on the
                        // client side.
                        log.LogError(null, ex, "[CLIENT] [MoveToFolder] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // The client is closed after the move returns or throws.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.EnablePermissionInheritance
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            /// <param name="folderId">
            /// type: System.String
            /// </param>
            public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId)
            {
// Enabling and disabling inheritance are two separate remote operations, each with its own
// profiler entry and its own client.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "EnablePermissionInheritance");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// Only the folder id and the user context are needed, so the binding and address are
			// the only other inputs.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// No result comes back. A call that completes without an exception means the service accepted the
// change for that folderId.
client.EnablePermissionInheritance(userContext,folderId);
                        }
                        catch (System.Exception ex)
                        {
                        log.LogError(null, ex, "[CLIENT] [EnablePermissionInheritance] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // The client is closed whether or not the change was accepted.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.DisablePermissionInheritance
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            /// <param name="folderId">
            /// type: System.String
            /// </param>
            public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String folderId)
            {
// The counterpart of EnablePermissionInheritance, built, timed and logged in the same way.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DisablePermissionInheritance");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// A new client is built even when this call immediately follows the enable call.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// As with enabling, success is known only from the absence of an exception.
client.DisablePermissionInheritance(userContext,folderId);
                        }
                        catch (System.Exception ex)
                        {
                        log.LogError(null, ex, "[CLIENT] [DisablePermissionInheritance] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // Cleanup follows the shared END, Done, CloseClient order.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.GetDefaultFolderViewDataForAccount
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            /// <param name="accountId">
            /// type: System.String
            /// </param>
            /// <param name="actionTypes">
            /// type: TorveNor.ServiceLayer.Actions.EntityActionType[]
            /// </param>
            public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String accountId,TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
            {
// The profiler name matches the interface operation, so timings for this view-data request are
// kept apart from GetMyDefaultFolderViewData.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDefaultFolderViewDataForAccount");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// The client is built with the resolved binding and address before timing starts.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// actionTypes is passed on as the array reference given. A null or empty array is forwarded
// without any client-side check or substitution.
return client.GetDefaultFolderViewDataForAccount(userContext,accountId,actionTypes);
                        }
                        catch (System.Exception ex)
                        {
                        // Failures for this call are logged with the full operation name and then
                        // rethrown.
                        log.LogError(null, ex, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // The FolderViewData result is captured before the client is closed.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.GetMyDefaultFolderViewData
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            /// <param name="actionTypes">
            /// type: TorveNor.ServiceLayer.Actions.EntityActionType[]
            /// </param>
            public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
            {
// Same request shape as the account-specific variant above but without an accountId. The account
// is left to whatever the service derives from the user context.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyDefaultFolderViewData");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// A new client is created for this call.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// Returns FolderViewData as received. actionTypes is forwarded as given, null or empty included.
return client.GetMyDefaultFolderViewData(userContext,actionTypes);
                        }
                        catch (System.Exception ex)
                        {
                        log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // The client is closed after the view data comes back.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.GetDefaultFolderIDForAccount
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            /// <param name="accountId">
            /// type: System.String
            /// </param>
            public virtual System.String GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String accountId)
            {
// Returns the default folder ID for a given account as a plain string, timed under its own name.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDefaultFolderIDForAccount");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// accountId is not checked before the client is built.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// The string is returned as received. This wrapper does not turn a null or missing id into an
// exception or a default value.
return client.GetDefaultFolderIDForAccount(userContext,accountId);
                        }
                        catch (System.Exception ex)
                        {
                        log.LogError(null, ex, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // Cleanup runs after the folder id has been captured.
                        CloseClient(client);
                        }
                        }
        

            /// <summary>
            /// Service Client method for Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService.GetMyDefaultFolderID
            /// </summary>
            /// <param name="userContext">
            /// type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
            /// </param>
            public virtual System.String GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
            {
// The parameterless-account form of the previous call, needing only the user context.
var clientProfilerName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyDefaultFolderID");
			System.ServiceModel.Channels.Binding b;
			if(Binding == null) b = TorveNor.ServiceClientFactory.Binding; else b = Binding;
			
			string ep;
			if(Url == null) ep = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else ep = Url;
			// A separate client is created for this call, like every other operation.
			var client = new ApplicationStoreServiceWCFClient(b, new System.ServiceModel.EndpointAddress(ep));
			System.DateTime start = System.DateTime.Now;
                        try
                        {
                        log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
TorveNor.ClientsProfiler.CallingApi(clientProfilerName);
// The string result is passed back unchanged, with no caching. Each call on this method makes a
// fresh round trip.
return client.GetMyDefaultFolderID(userContext);
                        }
                        catch (System.Exception ex)
                        {
                        // A failure here is logged under GetMyDefaultFolderID and rethrown with
                        // its original stack.
                        log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderID] error calling");
                        throw;
                        }
                        finally
                        {
                        log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + System.Math.Round((System.DateTime.Now - start).TotalSeconds,2) + "s");
                        TorveNor.ClientsProfiler.Done(clientProfilerName);
                        // As in every method, the client is handed to CloseClient last, after the
                        // END log and the profiler Done.
                        CloseClient(client);
                        }
                        }
        
	}
}
