/*
 * Client-side proxy for the application store service: each public method packs its arguments into
 * a named parameter list, sends one remote call through WCFCallHelper.MakeWCFCall and casts the
 * reply to the method's return type. Every method follows the same order: open a ClientsProfiler
 * entry, resolve the binding and endpoint URL from this instance or from ServiceClientFactory
 * defaults, log and time the call, then in a finally log the elapsed seconds and close the
 * profiler entry. The only state shared between calls is the Url and Binding pair, read afresh on
 * every call, so a change takes effect on the next call. Failures are logged and rethrown
 * unchanged.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.SL;
    using TorveNor;
    using System.ServiceModel.Channels;
    using System.ServiceModel;
    using TorveNor.Utilities;
    using System;
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Endpoint override; while null, every call builds its address from
        /// ServiceClientFactory.BaseUrl instead.
        /// </summary>
        private string url;
        /// <summary>
        /// Binding override; while null, every call uses ServiceClientFactory.Binding as it stands
        /// at the moment of the call.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        
        /// <summary>
        /// Plain get and set with no validation. Any non-null value is used verbatim as the
        /// endpoint address by later calls, and setting it back to null restores the factory-built
        /// address.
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
        /// Setting this back to null restores the factory default for later calls. A call already
        /// running has copied its binding into a local, so it is not affected.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding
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
        
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            // The profiler entry is opened first so the finally always has an id to close. The
            // first argument is the contract's full name and the second the contract method name,
            // so both must be updated together if the contract changes.
            string clientPerfSessionId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding curBinding;
            // Resolved per call rather than once at construction, so a default changed on
            // ServiceClientFactory later still applies while Binding is null.
            if ((Binding == null))
            {
                curBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                curBinding = Binding;
            }
            string serviceUrl;
            if ((Url == null))
            {
                // Plain concatenation with no separator. A BaseUrl of "X/" yields
                // "X/ApplicationStoreService", while "X" would yield "XApplicationStoreService",
                // so BaseUrl must already end with whatever separator the path needs.
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                serviceUrl = Url;
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(curBinding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Taken before the try so the finally can always compute the elapsed time. The
            // measured span also includes building the call description, not only the remote round
            // trip.
            System.DateTime methodStart = TorveNor.Utilities.DateUtilities.Now();
            // Only the steps from here on are covered by the error log and the finally. An
            // exception raised earlier, while resolving the binding or address, reaches the caller
            // without an error log line and without the profiler's Done call.
            try
            {
                // The debug messages carry only the method name, never the argument values, so
                // userId and password do not appear in this log.
                this.log.Debug("[CLIENT] [GetSessionUserContext] calling");
                // Marks the start of the actual call in the profiler: after the entry was created
                // at the top and before the request description is built.
                TorveNor.ClientsProfiler.CallingApi(clientPerfSessionId);
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetSessionUserContext";
                // ReturnType tells the helper what type the reply should be. It must match the
                // cast on the return line, or the call succeeds remotely but fails locally with
                // InvalidCastException.
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.SessionUserContext);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // Each parameter carries its name as a string, its declared type and its value.
                // The list order follows the method signature, userId first and password second.
                TorveNor.SL.WCFCallParameterInfo userIdParameter = new TorveNor.SL.WCFCallParameterInfo("userId", typeof(string), userId);
                callParameters.Add(userIdParameter);
                TorveNor.SL.WCFCallParameterInfo passwordParameter = new TorveNor.SL.WCFCallParameterInfo("password", typeof(string), password);
                callParameters.Add(passwordParameter);
                // ToArray copies the list into the array the helper reads; the list is not used
                // after this.
                wcfCallInfo.ParameterInfos = callParameters.ToArray();
                // A null reply comes back as null. A reply of any other type throws
                // InvalidCastException inside the try, so it is logged and rethrown like a
                // transport failure.
                return ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
            }
            catch (System.Exception err)
            {
                // Bare throw rethrows the same exception object with its original stack trace, so
                // callers see the underlying failure rather than a wrapped one.
                this.log.Error(err, "[CLIENT] [GetSessionUserContext] error calling");
                throw ;
            }
            finally
            {
                // Runs on success and failure alike. Math.Round to two digits uses
                // round-half-to-even by default, so 1.2345 s is logged as "1.23s" and exactly
                // 0.125 s as "0.12s".
                this.log.Debug((("[CLIENT] [GetSessionUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStart).TotalSeconds, 2)) + "s"));
                // Closes the entry opened at the top. Because it sits in finally, each call that
                // reached the try closes its entry exactly once, whether it returned or threw.
                TorveNor.ClientsProfiler.Done(clientPerfSessionId);
            }
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            // Profiler entry keyed by contract name and "GetPasswordUserContext"; it is closed in
            // the finally below.
            string clientPerfSessionId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding curBinding;
            // Same fallback as the other methods: the instance Binding wins when set, otherwise
            // the factory default is read now.
            if ((Binding == null))
            {
                curBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                curBinding = Binding;
            }
            string serviceUrl;
            // A non-null Url is used unchanged; only a null Url triggers the BaseUrl
            // concatenation.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                serviceUrl = Url;
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(curBinding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Start time for the duration logged in the finally.
            System.DateTime methodStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(clientPerfSessionId);
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetPasswordUserContext";
                // This reply type differs from GetSessionUserContext even though the two requests
                // carry identical parameters; only MethodName and ReturnType tell them apart.
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // userId then password, the same order and names as in GetSessionUserContext.
                TorveNor.SL.WCFCallParameterInfo userIdParameter = new TorveNor.SL.WCFCallParameterInfo("userId", typeof(string), userId);
                callParameters.Add(userIdParameter);
                TorveNor.SL.WCFCallParameterInfo passwordParameter = new TorveNor.SL.WCFCallParameterInfo("password", typeof(string), password);
                callParameters.Add(passwordParameter);
                wcfCallInfo.ParameterInfos = callParameters.ToArray();
                // The cast must agree with ReturnType above; a mismatching reply surfaces as
                // InvalidCastException through the catch.
                return ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
            }
            catch (System.Exception err)
            {
                // The logged text names this method, which is the only way to tell the two
                // credential calls apart in the error log.
                this.log.Error(err, "[CLIENT] [GetPasswordUserContext] error calling");
                throw ;
            }
            finally
            {
                // Logs the rounded elapsed seconds for this call on every exit path.
                this.log.Debug((("[CLIENT] [GetPasswordUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStart).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(clientPerfSessionId);
            }
        }
        
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            // Profiler entry for the guest call; closed in the finally.
            string clientPerfSessionId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding curBinding;
            if ((Binding == null))
            {
                curBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                curBinding = Binding;
            }
            string serviceUrl;
            // The endpoint rule is identical for every method, so all calls on one instance go to
            // the same service address.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                serviceUrl = Url;
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(curBinding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Start time taken before the try so the finally can always compute the duration.
            System.DateTime methodStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(clientPerfSessionId);
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetGuestUserContext";
                // The reply is expected as a GuestUserContext; no credentials are involved in this
                // request.
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.GuestUserContext);
                // Left empty on purpose of the contract signature: this operation takes no
                // arguments.
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // ToArray on an empty list gives a zero-length array, not null, so the helper
                // always receives an array even here.
                wcfCallInfo.ParameterInfos = callParameters.ToArray();
                // A null reply passes the cast as null; a reply of another type throws and goes
                // through the catch.
                return ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
            }
            catch (System.Exception err)
            {
                // Logs with the method tag and rethrows the original exception.
                this.log.Error(err, "[CLIENT] [GetGuestUserContext] error calling");
                throw ;
            }
            finally
            {
                // Duration is logged whether the guest call returned or threw.
                this.log.Debug((("[CLIENT] [GetGuestUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStart).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(clientPerfSessionId);
            }
        }
        
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            // Profiler entry for "Exists"; the finally closes it.
            string clientPerfSessionId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Exists");
            System.ServiceModel.Channels.Binding curBinding;
            if ((Binding == null))
            {
                // Fallback binding used while this instance has none set.
                curBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                curBinding = Binding;
            }
            string serviceUrl;
            if ((Url == null))
            {
                // Default endpoint path when Url is null, built from the factory's base URL.
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                serviceUrl = Url;
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(curBinding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Start time for the duration logged in the finally.
            System.DateTime methodStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(clientPerfSessionId);
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "Exists";
                // The reply type is a value type, which matters for the unboxing cast on the
                // return line.
                wcfCallInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // The declared type recorded is the abstract base type, whatever runtime subtype
                // the caller passes in.
                TorveNor.SL.WCFCallParameterInfo userContextParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextParameter);
                // The id is sent as given; a null id is passed through without any check here.
                TorveNor.SL.WCFCallParameterInfo idParameter = new TorveNor.SL.WCFCallParameterInfo("id", typeof(string), id);
                callParameters.Add(idParameter);
                wcfCallInfo.ParameterInfos = callParameters.ToArray();
                // The cast unboxes the reply. A null reply throws NullReferenceException instead
                // of yielding false, and that exception is logged and rethrown like any other.
                return ((bool)(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
            }
            catch (System.Exception err)
            {
                // Same error path as every other method: log with the method tag, then rethrow.
                this.log.Error(err, "[CLIENT] [Exists] error calling");
                throw ;
            }
            finally
            {
                // Logs the rounded duration for the existence check.
                this.log.Debug((("[CLIENT] [Exists] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStart).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(clientPerfSessionId);
            }
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            // Profiler entry for "GetByFolderID".
            string clientPerfSessionId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetByFolderID");
            System.ServiceModel.Channels.Binding curBinding;
            if ((Binding == null))
            {
                curBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                curBinding = Binding;
            }
            string serviceUrl;
            // Null Url falls back to BaseUrl plus the fixed service path.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                serviceUrl = Url;
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(curBinding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Start time for the duration logged in the finally.
            System.DateTime methodStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(clientPerfSessionId);
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetByFolderID";
                // Array reply type; this must stay in step with the cast below.
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextParameter);
                // The parameter name here is "folderID" with capital ID, unlike "folderId" in
                // AddFolderToFavorites; each literal must stay exactly as written for its own
                // method.
                TorveNor.SL.WCFCallParameterInfo folderIDParameter = new TorveNor.SL.WCFCallParameterInfo("folderID", typeof(string), folderID);
                callParameters.Add(folderIDParameter);
                wcfCallInfo.ParameterInfos = callParameters.ToArray();
                // An empty array and a null reply both pass through the cast unchanged, so callers
                // must handle both.
                return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
            }
            catch (System.Exception err)
            {
                // Logs and rethrows, keeping the original exception.
                this.log.Error(err, "[CLIENT] [GetByFolderID] error calling");
                throw ;
            }
            finally
            {
                // Duration logged on every exit path.
                this.log.Debug((("[CLIENT] [GetByFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStart).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(clientPerfSessionId);
            }
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            // Profiler entry for "GetByID".
            string clientPerfSessionId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetByID");
            System.ServiceModel.Channels.Binding curBinding;
            if ((Binding == null))
            {
                curBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                curBinding = Binding;
            }
            string serviceUrl;
            // Endpoint chosen per call, like every other method.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                serviceUrl = Url;
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(curBinding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Start time for the duration in the finally.
            System.DateTime methodStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(clientPerfSessionId);
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetByID";
                // Single Folder reply, unlike the array returned by GetByFolderID and GetAll.
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextParameter);
                // The id goes out with parameter name "id", the same literal used by Exists and
                // Delete.
                TorveNor.SL.WCFCallParameterInfo idParameter = new TorveNor.SL.WCFCallParameterInfo("id", typeof(string), id);
                callParameters.Add(idParameter);
                wcfCallInfo.ParameterInfos = callParameters.ToArray();
                // A null reply, for example when nothing matches, is returned as null rather than
                // raising an error here.
                return ((TorveNor.ServiceLayer.Services.Folder.Folder)(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
            }
            catch (System.Exception err)
            {
                // Errors are logged with the method tag and rethrown.
                this.log.Error(err, "[CLIENT] [GetByID] error calling");
                throw ;
            }
            finally
            {
                // Rounded elapsed seconds for this lookup.
                this.log.Debug((("[CLIENT] [GetByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStart).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(clientPerfSessionId);
            }
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // Profiler entry for "GetAll".
            string clientPerfSessionId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAll");
            System.ServiceModel.Channels.Binding curBinding;
            if ((Binding == null))
            {
                curBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                curBinding = Binding;
            }
            string serviceUrl;
            // Default address used when no Url override is set.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                serviceUrl = Url;
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(curBinding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Start time for the duration logged in the finally.
            System.DateTime methodStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(clientPerfSessionId);
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetAll";
                // Array reply type, matching the cast on the return line.
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // The user context is the only argument; the request carries no filter.
                TorveNor.SL.WCFCallParameterInfo userContextParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextParameter);
                wcfCallInfo.ParameterInfos = callParameters.ToArray();
                // An empty array and a null reply are both returned as they are.
                return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
            }
            catch (System.Exception err)
            {
                // Log and rethrow, as in every method here.
                this.log.Error(err, "[CLIENT] [GetAll] error calling");
                throw ;
            }
            finally
            {
                // Duration logged whether the call returned or threw.
                this.log.Debug((("[CLIENT] [GetAll] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStart).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(clientPerfSessionId);
            }
        }
        
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity)
        {
            // Profiler entry for "Save"; closed in the finally even though there is no reply.
            string clientPerfSessionId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Save");
            System.ServiceModel.Channels.Binding curBinding;
            if ((Binding == null))
            {
                curBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                curBinding = Binding;
            }
            string serviceUrl;
            // The endpoint rule is the same as for the read operations.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                serviceUrl = Url;
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(curBinding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Start time for the duration in the finally.
            System.DateTime methodStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(clientPerfSessionId);
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                // No ReturnType is set because the operation returns nothing; whatever the helper
                // returns is ignored below.
                wcfCallInfo.MethodName = "Save";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextParameter);
                // The entity is declared as Folder; it is sent as the second parameter after the
                // user context.
                TorveNor.SL.WCFCallParameterInfo entityParameter = new TorveNor.SL.WCFCallParameterInfo("entity", typeof(TorveNor.ServiceLayer.Services.Folder.Folder), entity);
                callParameters.Add(entityParameter);
                wcfCallInfo.ParameterInfos = callParameters.ToArray();
                // The helper's return value is discarded; success is signalled only by the absence
                // of an exception.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
                return;
            }
            catch (System.Exception err)
            {
                // A failed save surfaces only as this rethrown exception, since there is no return
                // value to inspect.
                this.log.Error(err, "[CLIENT] [Save] error calling");
                throw ;
            }
            finally
            {
                // Duration logged for the save on every exit path.
                this.log.Debug((("[CLIENT] [Save] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStart).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(clientPerfSessionId);
            }
        }
        
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            // Profiler entry for "Delete".
            string clientPerfSessionId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Delete");
            System.ServiceModel.Channels.Binding curBinding;
            if ((Binding == null))
            {
                curBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                curBinding = Binding;
            }
            string serviceUrl;
            // Null Url falls back to the factory-built address.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                serviceUrl = Url;
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(curBinding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Start time for the duration in the finally.
            System.DateTime methodStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(clientPerfSessionId);
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                // As with Save, no ReturnType is set for this void operation.
                wcfCallInfo.MethodName = "Delete";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextParameter);
                // The id to delete is sent as given, with parameter name "id".
                TorveNor.SL.WCFCallParameterInfo idParameter = new TorveNor.SL.WCFCallParameterInfo("id", typeof(string), id);
                callParameters.Add(idParameter);
                wcfCallInfo.ParameterInfos = callParameters.ToArray();
                // Result discarded; only an exception tells the caller the delete failed.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
                return;
            }
            catch (System.Exception err)
            {
                // Logs and rethrows the original exception.
                this.log.Error(err, "[CLIENT] [Delete] error calling");
                throw ;
            }
            finally
            {
                // Duration logged whether the delete succeeded or threw.
                this.log.Debug((("[CLIENT] [Delete] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStart).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(clientPerfSessionId);
            }
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            // Profiler entry for "Search".
            string clientPerfSessionId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Search");
            System.ServiceModel.Channels.Binding curBinding;
            if ((Binding == null))
            {
                curBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                curBinding = Binding;
            }
            string serviceUrl;
            // The endpoint is resolved per call, like every other method.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                serviceUrl = Url;
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(curBinding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Start time for the duration in the finally.
            System.DateTime methodStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(clientPerfSessionId);
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "Search";
                // Array reply type, matching the cast on the return line.
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextParameter);
                // The search text is passed unchanged; this method does no trimming or null check.
                TorveNor.SL.WCFCallParameterInfo searchForParameter = new TorveNor.SL.WCFCallParameterInfo("searchFor", typeof(string), searchFor);
                callParameters.Add(searchForParameter);
                // The enum value is passed boxed, with QueryMatchType recorded as its declared
                // type; it is the third parameter, after userContext and searchFor.
                TorveNor.SL.WCFCallParameterInfo matchTypeParameter = new TorveNor.SL.WCFCallParameterInfo("matchType", typeof(TorveNor.Data.ORMapper.QueryMatchType), matchType);
                callParameters.Add(matchTypeParameter);
                wcfCallInfo.ParameterInfos = callParameters.ToArray();
                // An empty array or a null reply is returned as is.
                return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
            }
            catch (System.Exception err)
            {
                // Search failures are logged with the method tag and rethrown.
                this.log.Error(err, "[CLIENT] [Search] error calling");
                throw ;
            }
            finally
            {
                // Rounded elapsed seconds for the search.
                this.log.Debug((("[CLIENT] [Search] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStart).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(clientPerfSessionId);
            }
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // Profiler entry for "GetMyRecentFoldersForTree".
            string clientPerfSessionId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRecentFoldersForTree");
            System.ServiceModel.Channels.Binding curBinding;
            if ((Binding == null))
            {
                curBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                curBinding = Binding;
            }
            string serviceUrl;
            // Same endpoint fallback as the other calls.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                serviceUrl = Url;
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(curBinding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Start time for the duration logged in the finally.
            System.DateTime methodStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(clientPerfSessionId);
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetMyRecentFoldersForTree";
                // This reply uses FolderForTree rather than Folder, so it cannot be cast to the
                // Folder arrays returned by the other list methods.
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // Only the user context is sent, so the results depend entirely on the context
                // passed in.
                TorveNor.SL.WCFCallParameterInfo userContextParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextParameter);
                wcfCallInfo.ParameterInfos = callParameters.ToArray();
                // The cast must match ReturnType above; a mismatch throws InvalidCastException
                // through the catch.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo)));
            }
            catch (System.Exception err)
            {
                // Logs and rethrows the original exception.
                this.log.Error(err, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw ;
            }
            finally
            {
                // Duration logged on every exit path.
                this.log.Debug((("[CLIENT] [GetMyRecentFoldersForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStart).TotalSeconds, 2)) + "s"));
                TorveNor.ClientsProfiler.Done(clientPerfSessionId);
            }
        }
        
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Profiler entry for "AddFolderToFavorites".
            string clientPerfSessionId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddFolderToFavorites");
            System.ServiceModel.Channels.Binding curBinding;
            if ((Binding == null))
            {
                curBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                curBinding = Binding;
            }
            string serviceUrl;
            // Null Url falls back to BaseUrl plus the fixed service path.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                serviceUrl = Url;
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(curBinding, new System.ServiceModel.EndpointAddress(serviceUrl));
            // Start time for the duration in the finally.
            System.DateTime methodStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(clientPerfSessionId);
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "AddFolderToFavorites";
                // Void operation, so no ReturnType is set.
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextParameter);
                // The parameter literal is "folderId", a different spelling from "folderID" in
                // GetByFolderID; each must stay exactly as its own method sends it.
                TorveNor.SL.WCFCallParameterInfo folderIdParameter = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                callParameters.Add(folderIdParameter);
                wcfCallInfo.ParameterInfos = callParameters.ToArray();
                // Return value discarded; only an exception tells the caller that the folder was
                // not added.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
                return;
            }
            catch (System.Exception err)
            {
                // Logs with the method tag and rethrows unchanged.
                this.log.Error(err, "[CLIENT] [AddFolderToFavorites] error calling");
                throw ;
            }
            finally
            {
                // Logs the rounded duration for this call.
                this.log.Debug((("[CLIENT] [AddFolderToFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStart).TotalSeconds, 2)) + "s"));
                // Closes the profiler entry opened at the top of this method, once per call that
                // reached the try.
                TorveNor.ClientsProfiler.Done(clientPerfSessionId);
            }
        }
    }
}
