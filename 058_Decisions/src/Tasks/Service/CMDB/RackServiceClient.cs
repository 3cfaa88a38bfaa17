/*
 * Each remote operation of IRackService is wrapped here as a blocking method. Every public method
 * picks a binding and an endpoint address: it uses the instance's Binding and Url when they are
 * set, and otherwise the ServiceClientFactory defaults, with "RackService" appended to BaseUrl. It
 * then builds a new RackServiceWCFClient for that one call and runs the Begin/End pair back to
 * back, so the caller waits for the result. Around the call it registers a profiler entry and
 * writes a debug line before the call. On failure it logs the error and rethrows the exception. In
 * the finally block it logs the elapsed seconds, ends the profiler entry and releases the channel
 * through CloseClient. The only state that lasts between calls is the url and binding pair, and
 * each method reads it once at the start.
 */
namespace Decisions.Tasks.Service.CMDB{
        public partial class RackServiceClient{            
        /// <summary>
        /// Backing field for Url. When it is null, each call builds its address from
        /// ServiceClientFactory.BaseUrl instead. The methods read the virtual Url property rather
        /// than this field, so a subclass that overrides Url changes the address even while this
        /// field stays null.
        /// </summary>
        private string url;
        /// <summary>
        /// Backing field for Binding. When it is null, each call reads ServiceClientFactory.Binding
        /// at the moment of the call, so a later change to that default reaches instances that
        /// never set their own. As with Url, the calls read the virtual property, not this field.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        /// <summary>            
        /// Sets the URL of the service endpoint.            
        /// </summary>            
        /// <value>This is the URL.</value>            
        public virtual string Url { get{ return url; } set{ url = value; } }            
        /// <summary>            
        /// Sets the binding of the service endpoint.            
        /// </summary>            
        /// <value>This is the binding.</value>            
        public virtual System.ServiceModel.Channels.Binding Binding { get{ return binding; } set{ binding = value; } }            
        /// <summary>
        /// Releases the channel of a per-call client. It is called from the finally block of every
        /// public method, so it must not throw. An exception escaping here would replace the
        /// exception from the service call, or turn a successful result into a failure.
        /// </summary>
        private static void CloseClient(Decisions.Tasks.Service.CMDB.IRackService client)
        {
            // The client is typed as IRackService, which offers no Close or Abort, so this cast is
            // what reaches the channel lifecycle methods. `as` gives null instead of throwing when
            // the client is null or does not implement ICommunicationObject, and in that case
            // there is nothing to release.
            System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
            if (channel == null)
                return;
            try
            {
                // Calling Close on a communication object in the Faulted state throws. A channel
                // faulted by a failed call therefore goes straight to Abort, which drops it at
                // once without the closing handshake. A channel in any other state gets the
                // graceful Close.
                if (channel.State == System.ServiceModel.CommunicationState.Faulted)
                    channel.Abort();
                else
                    channel.Close();
            }
            catch (System.Exception)
            {
                // Close can itself fail, for example by timing out or by losing the connection
                // while closing. Abort then tears the channel down and the exception is swallowed,
                // which keeps the rule that CloseClient never throws into the caller's finally
                // block.
                channel.Abort();
            }
        }
        /// <summary>            
        /// Calls the service method GetSessionUserContext.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext( string userId, string password ) {            
        // Registers the call with the profiler under the contract interface name and the operation
        // name. The returned string is the handle later passed to CallingApi and then to Done, so
        // the three profiler calls pair up per call. This line and the client setup below sit
        // outside the try, so if any of them throws, no error log, Done or CloseClient follows.
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","GetSessionUserContext");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          // Resolved on every call rather than cached. Copying the value into a local keeps the
          // binding used for this client fixed, even if the property is changed while the call is
          // in flight.
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          // "RackService" is joined to BaseUrl by plain string concatenation, with no separator
          // inserted. A base ending in a slash gives that slash followed by RackService, while a
          // base without one runs the two names together. BaseUrl must therefore already end where
          // the service name belongs.
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          // The client and its channel exist for this call alone and are closed in the finally
          // block, so no channel state carries over between calls or between threads.
          // EndpointAddress parses the string as a URI, so a malformed address throws here, before
          // the try, and the catch below does not log it.
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            // The start time is taken just before the try, and the finally block subtracts it from
            // a second reading. The logged duration therefore covers the debug line, the profiler
            // call and the remote round trip, on the success path and the failure path alike.
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               // The bracketed tag text here matches the error and end lines of this method, so
               // the entries written by one call can be matched in the log.
               log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");            
               // Marks the registered call as running. Done in the finally block closes it on both
               // paths, including when the service call throws.
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // Begin starts the operation with a null callback and null state, and End is
                // called on its IAsyncResult at once, which blocks this thread until the reply
                // arrives. The pair therefore acts as one synchronous call. A service fault, a
                // timeout or a transport error surfaces from End or Begin and lands in the catch
                // below.
                return ( TorveNor.ServiceLayer.Utilities.SessionUserContext )___service.EndGetSessionUserContext( ___service.BeginGetSessionUserContext(userId, password,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               // Logs the exception under this method's tag before it propagates. The finally
               // block still runs afterwards.
               log.LogError(null, ___ex, "[CLIENT] [GetSessionUserContext] error calling");            
               // `throw;` rethrows the same exception object with its original stack trace, so
               // callers see the service or transport exception itself rather than a wrapper.
               throw;            
            }
            finally {            
               // The elapsed time is rounded to two decimals with Math.Round's default rule, which
               // rounds exact halves to even. For example, 1.2345 seconds logs as "1.23s" and
               // 0.125 seconds logs as "0.12s".
               log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               // Ends, through the same handle, the profiler entry opened by CreateApiCall. It
               // runs whether the call returned or threw.
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               // The channel is released last. The return expression in the try has already been
               // evaluated before the finally block runs, so closing or aborting the channel
               // cannot alter the value handed back to the caller.
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method GetPasswordUserContext.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext( string userId, string password ) {            
        // Same shape as GetSessionUserContext. Only the operation name in the profiler key and log
        // tags, and the result type, differ, so a change to the shared setup or cleanup has to be
        // repeated in every method of this class.
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","GetPasswordUserContext");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          // Concurrent calls on one RackServiceClient instance each build their own client here.
          // They share only the url and binding values, which these methods read but never write.
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // userId and password go to Begin unchanged. Nothing in this method checks them
                // for null or empty, so any such rule rests with the service.
                return ( TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext )___service.EndGetPasswordUserContext( ___service.BeginGetPasswordUserContext(userId, password,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [GetPasswordUserContext] error calling");            
               throw;            
            }
            finally {            
               // The end line is written even after the catch has logged an error, so a failed
               // call leaves both an error entry and an end entry with its duration.
               log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method GetGuestUserContext.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext(  ) {            
        // Takes no arguments at all. The binding, address, profiler and logging steps are the same
        // as in the methods that take credentials.
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","GetGuestUserContext");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // With no service arguments, Begin receives only the null callback and the null
                // state.
                return ( TorveNor.ServiceLayer.Utilities.GuestUserContext )___service.EndGetGuestUserContext( ___service.BeginGetGuestUserContext( null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [GetGuestUserContext] error calling");            
               // The error is logged and rethrown, and the finally block then runs before the
               // exception leaves the method.
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method Exists.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual bool Exists( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string id ) {            
        // First of the methods that take an AbstractUserContext. It is passed through to the
        // service untouched, together with the id.
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","Exists");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [Exists] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // End's result is cast to System.Boolean, the same type as the bool return, so the
                // value reaches the caller exactly as the service reports it.
                return ( System.Boolean )___service.EndExists( ___service.BeginExists(userContext, id,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [Exists] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [Exists] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method GetByFolderID.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string folderID ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","GetByFolderID");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // Unlike several other methods, the array from End is returned without a cast.
                // Whatever End yields, empty or null, reaches the caller as it stands.
                return ___service.EndGetByFolderID( ___service.BeginGetByFolderID(userContext, folderID,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [GetByFolderID] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               // Runs even when Begin or End threw, so the channel is released on the error path
               // as well.
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method GetByID.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string id ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","GetByID");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [GetByID] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // Returns a single Folder straight from End. This method adds no check for an id
                // the service does not find.
                return ___service.EndGetByID( ___service.BeginGetByID(userContext, id,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [GetByID] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method GetAll.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","GetAll");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [GetAll] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // Only the user context is sent. Begin takes it followed by the null callback and
                // state.
                return ___service.EndGetAll( ___service.BeginGetAll(userContext,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [GetAll] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method Save.            
        /// </summary>            
        public virtual void Save( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , TorveNor.ServiceLayer.Services.Folder.Folder entity ) {            
        // Save returns nothing, so the only sign of success is that the method returns without
        // throwing.
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","Save");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [Save] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // End is called here only to wait for completion and to raise any failure from the
                // service; there is no value to pass back.
                ___service.EndSave( ___service.BeginSave(userContext, entity,  null, null) );            
                            
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [Save] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [Save] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method Delete.            
        /// </summary>            
        public virtual void Delete( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string id ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","Delete");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [Delete] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // Same wait-only pattern as Save. A failed delete reaches the caller as the
                // rethrown exception, after the error log.
                ___service.EndDelete( ___service.BeginDelete(userContext, id,  null, null) );            
                            
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [Delete] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [Delete] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method Search.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string searchFor , TorveNor.Data.ORMapper.QueryMatchType matchType ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","Search");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [Search] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // searchFor and matchType follow userContext in the order Begin declares them.
                // matchType is the ORMapper's QueryMatchType and is passed on unchanged, with no
                // defaulting here.
                return ___service.EndSearch( ___service.BeginSearch(userContext, searchFor, matchType,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [Search] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [Search] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method GetMyRecentFoldersForTree.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","GetMyRecentFoldersForTree");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // The result is cast to FolderForTree[], the method's own return type, so it
                // reaches the caller unchanged.
                return ( TorveNor.ServiceLayer.Services.Folder.FolderForTree[] )___service.EndGetMyRecentFoldersForTree( ___service.BeginGetMyRecentFoldersForTree(userContext,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [GetMyRecentFoldersForTree] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method AddFolderToFavorites.            
        /// </summary>            
        public virtual void AddFolderToFavorites( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string folderId ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","AddFolderToFavorites");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // Wait-only call. folderId goes to the service as given, and nothing here checks
                // whether it is already present.
                ___service.EndAddFolderToFavorites( ___service.BeginAddFolderToFavorites(userContext, folderId,  null, null) );            
                            
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [AddFolderToFavorites] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method RemoveFolderFromFavorites.            
        /// </summary>            
        public virtual void RemoveFolderFromFavorites( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string folderId ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","RemoveFolderFromFavorites");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // The counterpart of AddFolderToFavorites, with the same argument order and the
                // same wait-only handling.
                ___service.EndRemoveFolderFromFavorites( ___service.BeginRemoveFolderFromFavorites(userContext, folderId,  null, null) );            
                            
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method FolderInFavorites.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual bool FolderInFavorites( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string folderId ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","FolderInFavorites");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // The bool from End is returned as is. When End throws, no value is produced and
                // the caller receives the exception instead.
                return ( System.Boolean )___service.EndFolderInFavorites( ___service.BeginFolderInFavorites(userContext, folderId,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [FolderInFavorites] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method GetMyFavorites.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","GetMyFavorites");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // Returns End's Folder array through a cast to the method's declared return type.
                return ( TorveNor.ServiceLayer.Services.Folder.Folder[] )___service.EndGetMyFavorites( ___service.BeginGetMyFavorites(userContext,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [GetMyFavorites] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method GetMyFavoritesForTree.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","GetMyFavoritesForTree");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // Same pattern as GetMyRecentFoldersForTree, but it calls the favorites operation
                // of the service.
                return ( TorveNor.ServiceLayer.Services.Folder.FolderForTree[] )___service.EndGetMyFavoritesForTree( ___service.BeginGetMyFavoritesForTree(userContext,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [GetMyFavoritesForTree] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method GetMyFavoriteEntities.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types , string[] filterNames ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","GetMyFavoriteEntities");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // types and filterNames are handed to Begin as given, after userContext and before
                // the callback and state. This method neither checks nor changes them.
                return ( TorveNor.ServiceLayer.Services.FavoriteReturn[] )___service.EndGetMyFavoriteEntities( ___service.BeginGetMyFavoriteEntities(userContext, types, filterNames,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [GetMyFavoriteEntities] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               CloseClient(___service);
            }
        }
        /// <summary>            
        /// Calls the service method RecentIsEmpty.            
        /// </summary>            
        /// <returns>The return value from the service method.</returns>            
        public virtual bool RecentIsEmpty( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext ) {            
        string ___decisionsTaskName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService","RecentIsEmpty");            
          System.ServiceModel.Channels.Binding ___binding; string ___url;            
          if (this.Binding == null) ___binding = TorveNor.SL.ServiceClientFactory.Binding; else ___binding = this.Binding;            
          if (this.Url == null) ___url = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService"; else ___url = this.Url;            
          Decisions.Tasks.Service.CMDB.IRackService ___service = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(___binding, new System.ServiceModel.EndpointAddress(___url));            
            System.DateTime ___start = TorveNor.Utilities.DateUtilities.Now();            
            try {            
               log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");            
               TorveNor.ClientsProfiler.CallingApi(___decisionsTaskName);            
                // The bool from End is returned as the service reports it, through a cast to
                // System.Boolean.
                return ( System.Boolean )___service.EndRecentIsEmpty( ___service.BeginRecentIsEmpty(userContext,  null, null) );            
                        
            }
            catch (System.Exception ___ex) {                            
               log.LogError(null, ___ex, "[CLIENT] [RecentIsEmpty] error calling");            
               throw;            
            }
            finally {            
               log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___start).TotalSeconds,2) + "s");            
               TorveNor.ClientsProfiler.Done(___decisionsTaskName);            
               // As in every method here, closing happens after the end log and Done, so the
               // channel is released whether the call succeeded or threw.
               CloseClient(___service);
            }
        }
        }
}
