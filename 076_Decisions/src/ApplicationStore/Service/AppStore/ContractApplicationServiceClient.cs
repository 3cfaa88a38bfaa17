/*
 * Wraps each operation of a remote contract application service in a client method that describes
 * the call as data and hands it to WCFCallHelper.MakeWCFCall. Every method runs the same sequence.
 * It registers the call with ClientsProfiler and resolves the endpoint from the instance Url or
 * the shared ServiceClientFactory.BaseUrl. It then packs a WCFCallInfo with the remote operation
 * name, the expected return type and an ordered array of named, typed parameters, and casts
 * whatever comes back. Failures are logged and rethrown unchanged, while a finally block logs
 * elapsed time and closes the profiler entry on both success and failure. Per instance the client
 * holds only Url, Binding and a Log, and nothing from one call is kept for the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Net;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;

namespace Decisions.ApplicationStore.Service.AppStore {
    /// <summary>
    /// Client for the calls registered under the IContractApplicationService name. One instance can
    /// serve many calls, because the methods share only the settable Url and Binding plus the
    /// logger. Every member is virtual, so a subclass can replace a single remote call or the Url
    /// lookup used by all of them.
    /// </summary>
    public class ContractApplicationServiceClient {

        /// <summary>
        /// Explicit endpoint address. While it is null, each call falls back to
        /// ServiceClientFactory.BaseUrl plus the service name.
        /// </summary>
        private string url;
        /// <summary>
        /// Read through this property on every call, so setting it between calls redirects the next
        /// call, and an override here changes the endpoint for every method. An empty string is not
        /// null, so it is used as the address as it stands.
        /// </summary>
        public virtual string Url {
            get {  return url; }
            set {  url = value; }
        }
        /// <summary>
        /// Binding set on this instance. When it is null, each call picks the shared
        /// ServiceClientFactory.Binding instead at its start.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        public virtual System.ServiceModel.Channels.Binding Binding {
            get {  return binding; }
            set {  binding = value; }
        }
        /// <summary>
        /// One logger per client instance. Its messages carry only the operation name, a status
        /// word and the duration, never parameter values.
        /// </summary>
        private Log log = new Log("ContractApplicationServiceClient");
        /// <summary>
        /// Sends a user id and password to the remote GetSessionUserContext operation and returns
        /// the context it replies with. The steps here are the template that every other method in
        /// the class repeats, with only the operation name, return type and parameter list
        /// changing.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password){
    // Created before the try, so if this line throws, neither the end-of-call log nor
    // ClientsProfiler.Done runs. The returned name is what CallingApi and Done use later to pair
    // up this one call.
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetSessionUserContext");
            // The instance Binding wins, and the factory's shared binding is read only when none
            // was set. Both are read fresh on each call.
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            // Plain string concatenation with no separator added. A BaseUrl of "svc/" gives
            // "svc/ContractApplicationService", so the base is expected to end with its own
            // separator. The factory value is also read on every call, so changing it affects the
            // next call.
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            // Taken before the try so the finally block can time the whole call, including a
            // failed one.
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                // Logged before the profiler is told, so the attempt shows in the debug log even
                // if CallingApi itself throws.
                log.Debug("[CLIENT] [GetSessionUserContext] calling");
                // Marks the start in the profiler. Done in the finally block ends this same entry
                // whether the call returns or throws.
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                // The resolved address is sent, not the raw Url property, so the fallback from the
                // line above applies here.
                callInfo.ServiceUrl = endpointAddress;
                // Names the remote operation as a literal string, so renaming this C# method does
                // not change which operation is called.
                callInfo.MethodName = "GetSessionUserContext";
                // Tells MakeWCFCall what type to expect back. The cast on the return line has to
                // agree with it, or the call fails after the reply arrives.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.SessionUserContext);
                // Parameters are added in the order of the method signature, and the array built
                // from this list keeps that order.
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                // Each entry carries a name, a declared type and the value. Because the type is
                // given explicitly, a null userId still arrives tagged as a string.
                WCFCallParameterInfo userIdParameterInfo = new WCFCallParameterInfo("userId", typeof(string), userId);
                parameterInfos.Add(userIdParameterInfo);
                // The password travels as an ordinary parameter value, and none of this method's
                // log lines include it.
                WCFCallParameterInfo passwordParameterInfo = new WCFCallParameterInfo("password", typeof(string), password);
                parameterInfos.Add(passwordParameterInfo);
                // ToArray copies the list into a fixed array, so later changes to the list would
                // not reach callInfo.
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // MakeWCFCall returns object, which is cast here. A reply of another type throws
                // InvalidCastException, which the catch logs and rethrows. A null reply passes
                // through to the caller as null.
                return (TorveNor.ServiceLayer.Utilities.SessionUserContext)WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                // Logs the exception under the operation name. The bare throw then rethrows the
                // same exception with its stack trace intact, so callers see the original error
                // type.
                log.Error(x, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            } finally {
                // Elapsed seconds rounded to two decimals, so a call lasting 1.23456 seconds is
                // logged as 1.23s. This runs after the return value is produced or after the
                // rethrow.
                log.Debug("[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Closes the profiler entry on every exit path that reached the try.
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Same call shape as GetSessionUserContext, but it asks the remote GetPasswordUserContext
        /// operation and casts the reply to PasswordCredentialsUserContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password){
    // Registered under the same interface name as every other call here, with this operation's
    // name as the member.
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetPasswordUserContext");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetPasswordUserContext] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "GetPasswordUserContext";
                // If the service replies with an object that is not a
                // PasswordCredentialsUserContext, the cast on the return line throws rather than
                // converting it.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userIdParameterInfo = new WCFCallParameterInfo("userId", typeof(string), userId);
                parameterInfos.Add(userIdParameterInfo);
                // The credentials are forwarded exactly as given, with no checks or transformation
                // on this side.
                WCFCallParameterInfo passwordParameterInfo = new WCFCallParameterInfo("password", typeof(string), password);
                parameterInfos.Add(passwordParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                return (TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            } finally {
                // The logged time covers packing, the remote round trip and the cast together.
                log.Debug("[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Requests a context from the remote GetGuestUserContext operation without sending any
        /// credentials or user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext(){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetGuestUserContext");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetGuestUserContext] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "GetGuestUserContext";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.GuestUserContext);
                // Left empty. With nothing added, ToArray on the next line yields an empty array
                // rather than null, so ParameterInfos is still set.
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // A null reply returns null to the caller, since casting null to a reference type
                // does not throw.
                return (TorveNor.ServiceLayer.Utilities.GuestUserContext)WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Passes a user context and an id to the remote Exists operation and returns its boolean
        /// reply.
        /// </summary>
        public virtual System.Boolean Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Exists");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [Exists] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "Exists";
                // Boolean is a value type, so the reply reaches this method boxed inside an
                // object.
                callInfo.ReturnType = typeof(System.Boolean);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                // The declared type is the abstract base AbstractUserContext, whatever concrete
                // context object the caller passes.
                WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                WCFCallParameterInfo idParameterInfo = new WCFCallParameterInfo("id", typeof(System.String), id);
                parameterInfos.Add(idParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // This is an unboxing cast. A null reply throws NullReferenceException, and a
                // reply of any other type throws InvalidCastException; both are logged and
                // rethrown. So Exists never quietly returns false for a missing reply.
                return (System.Boolean)WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [Exists] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [Exists] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Returns the ContractApplication array that the remote GetByFolderID operation gives for
        /// one folder id.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetByFolderID");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetByFolderID] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "GetByFolderID";
                callInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ContractApplication[]);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // The folder id is forwarded unchanged. Null or empty values are not checked here
                // and reach the service as they are.
                WCFCallParameterInfo folderIDParameterInfo = new WCFCallParameterInfo("folderID", typeof(System.String), folderID);
                parameterInfos.Add(folderIDParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The reply is cast as a whole array. A null reply returns null rather than an
                // empty array, so callers that iterate the result need to allow for both.
                return (Decisions.ApplicationStore.Service.AppStore.ContractApplication[])WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [GetByFolderID] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetByFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Fetches several ContractApplication objects in one remote call by sending the whole id
        /// array.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetByIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String[] ids){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetByIDs");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetByIDs] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "GetByIDs";
                callInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ContractApplication[]);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // The array is sent as a single parameter of declared type string[]. An empty or
                // null array is forwarded without a local check, and duplicates are not removed
                // here.
                WCFCallParameterInfo idsParameterInfo = new WCFCallParameterInfo("ids", typeof(System.String[]), ids);
                parameterInfos.Add(idsParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The length and order of the returned array come from the service. This method
                // does not match entries back to the requested ids.
                return (Decisions.ApplicationStore.Service.AppStore.ContractApplication[])WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [GetByIDs] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetByIDs] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Single-item counterpart of GetByIDs. It sends one id to the remote GetByID operation and
        /// returns one ContractApplication, or null if the service replies with null.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetByID");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetByID] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "GetByID";
                // This is the element type, not the array type used by GetByIDs, and the cast on
                // the return line must stay in step with it.
                callInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ContractApplication);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                WCFCallParameterInfo idParameterInfo = new WCFCallParameterInfo("id", typeof(System.String), id);
                parameterInfos.Add(idParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                return (Decisions.ApplicationStore.Service.AppStore.ContractApplication)WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [GetByID] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetByID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Requests the ContractApplication array that the remote GetAll operation returns. The
        /// user context is its only parameter.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetAll");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAll] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "GetAll";
                callInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ContractApplication[]);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // A one-element parameter array holding just the user context.
                callInfo.ParameterInfos = parameterInfos.ToArray();
                return (Decisions.ApplicationStore.Service.AppStore.ContractApplication[])WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [GetAll] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetAll] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Sends one ContractApplication to the remote Save operation. It returns nothing, so the
        /// caller learns of a failure only through an exception.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.ContractApplication entity){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Save");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [Save] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                // No ReturnType is set for this void operation, so whatever default WCFCallInfo
                // holds stays in place.
                callInfo.MethodName = "Save";
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                WCFCallParameterInfo entityParameterInfo = new WCFCallParameterInfo("entity", typeof(Decisions.ApplicationStore.Service.AppStore.ContractApplication), entity);
                parameterInfos.Add(entityParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Any reply is discarded. Completing without an exception is the only signal of
                // success.
                WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [Save] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [Save] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Asks the remote Delete operation to act on the given id. Like Save, it returns nothing.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Delete");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [Delete] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "Delete";
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // Only the id is sent to identify the target. No entity object goes with it.
                WCFCallParameterInfo idParameterInfo = new WCFCallParameterInfo("id", typeof(System.String), id);
                parameterInfos.Add(idParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // How a missing id is handled is up to the service. This method logs and passes on
                // any exception that comes back.
                WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [Delete] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [Delete] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Runs the remote Search operation with search text and a QueryMatchType, and returns the
        /// ContractApplication array it replies with.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Search");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [Search] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "Search";
                callInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ContractApplication[]);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // The search text is forwarded as is, with no trimming or escaping on this side.
                WCFCallParameterInfo searchForParameterInfo = new WCFCallParameterInfo("searchFor", typeof(System.String), searchFor);
                parameterInfos.Add(searchForParameterInfo);
                // The enum value is boxed into the entry, and its declared type records it as
                // QueryMatchType rather than a plain integer.
                WCFCallParameterInfo matchTypeParameterInfo = new WCFCallParameterInfo("matchType", typeof(TorveNor.Data.ORMapper.QueryMatchType), matchType);
                parameterInfos.Add(matchTypeParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // A null reply returns null rather than an empty array.
                return (Decisions.ApplicationStore.Service.AppStore.ContractApplication[])WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [Search] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [Search] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Saves an array of ContractApplication objects in one remote call and returns the array
        /// the service sends back, unlike Save, which returns nothing.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication[] SaveList(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.ContractApplication[] entities){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "SaveList");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [SaveList] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "SaveList";
                callInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ContractApplication[]);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // The whole input array goes as one parameter. The result is a separate value cast
                // from the reply, not the array passed in.
                WCFCallParameterInfo entitiesParameterInfo = new WCFCallParameterInfo("entities", typeof(Decisions.ApplicationStore.Service.AppStore.ContractApplication[]), entities);
                parameterInfos.Add(entitiesParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                return (Decisions.ApplicationStore.Service.AppStore.ContractApplication[])WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [SaveList] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [SaveList] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Passes a contract folder id and an application folder id to the remote
        /// AddContractApplication operation and returns its string reply.
        /// </summary>
        public virtual System.String AddContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext auc, System.String contractFolderId, System.String applicationFolderId){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "AddContractApplication");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [AddContractApplication] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "AddContractApplication";
                callInfo.ReturnType = typeof(System.String);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                // The context parameter is sent under the name auc, taken from this method's own
                // signature, while the other methods send userContext. The string is passed as
                // written, so editing it changes what the service receives.
                WCFCallParameterInfo aucParameterInfo = new WCFCallParameterInfo("auc", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), auc);
                parameterInfos.Add(aucParameterInfo);
                // Both ids are strings, so order matters. contractFolderId is added before
                // applicationFolderId, and the compiler would not catch swapped arguments at a
                // call site.
                WCFCallParameterInfo contractFolderIdParameterInfo = new WCFCallParameterInfo("contractFolderId", typeof(System.String), contractFolderId);
                parameterInfos.Add(contractFolderIdParameterInfo);
                WCFCallParameterInfo applicationFolderIdParameterInfo = new WCFCallParameterInfo("applicationFolderId", typeof(System.String), applicationFolderId);
                parameterInfos.Add(applicationFolderIdParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The string reply is returned without parsing. A null reply comes back as null.
                return (System.String)WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [AddContractApplication] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [AddContractApplication] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Looks up a single ContractApplication for a pair of contract and application folder ids
        /// through the remote GetContractApplication operation.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication GetContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String contractFolderId, System.String applicationFolderId){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetContractApplication");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetContractApplication] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "GetContractApplication";
                callInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ContractApplication);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // Sends the same two ids in the same order as AddContractApplication, but the
                // context goes under the name userContext.
                WCFCallParameterInfo contractFolderIdParameterInfo = new WCFCallParameterInfo("contractFolderId", typeof(System.String), contractFolderId);
                parameterInfos.Add(contractFolderIdParameterInfo);
                WCFCallParameterInfo applicationFolderIdParameterInfo = new WCFCallParameterInfo("applicationFolderId", typeof(System.String), applicationFolderId);
                parameterInfos.Add(applicationFolderIdParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Returns null if the service replies with null. A reply of another type makes the
                // cast throw, and the catch logs and rethrows it.
                return (Decisions.ApplicationStore.Service.AppStore.ContractApplication)WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [GetContractApplication] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetContractApplication] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Returns the ContractApplication array that the remote GetContractApplications operation
        /// gives for one contract folder id.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String contractFolderId){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetContractApplications");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetContractApplications] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "GetContractApplications";
                callInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ContractApplication[]);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                WCFCallParameterInfo contractFolderIdParameterInfo = new WCFCallParameterInfo("contractFolderId", typeof(System.String), contractFolderId);
                parameterInfos.Add(contractFolderIdParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Cast as a whole array. A null reply stays null.
                return (Decisions.ApplicationStore.Service.AppStore.ContractApplication[])WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [GetContractApplications] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetContractApplications] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerMemberName);
            }
        }
        /// <summary>
        /// Sends a contract folder id together with an array of application names to the remote
        /// SetContractApplications operation. It is void, so only an exception signals failure.
        /// </summary>
        public virtual void SetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String contractFolderId, System.String[] applicationNames){
    string profilerMemberName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "SetContractApplications");
            var binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            var endpointAddress = Url != null ? Url : ServiceClientFactory.BaseUrl + "ContractApplicationService";
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [SetContractApplications] calling");
                ClientsProfiler.CallingApi(profilerMemberName);
                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = endpointAddress;
                callInfo.MethodName = "SetContractApplications";
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                WCFCallParameterInfo contractFolderIdParameterInfo = new WCFCallParameterInfo("contractFolderId", typeof(System.String), contractFolderId);
                parameterInfos.Add(contractFolderIdParameterInfo);
                // Names are sent here, not ids or entities. The array goes as one parameter of
                // declared type string[], including when it is empty or null.
                WCFCallParameterInfo applicationNamesParameterInfo = new WCFCallParameterInfo("applicationNames", typeof(System.String[]), applicationNames);
                parameterInfos.Add(applicationNamesParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The reply is discarded, as with the other void operations.
                WCFCallHelper.MakeWCFCall(callInfo);
            } catch (Exception x) {
                log.Error(x, "[CLIENT] [SetContractApplications] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [SetContractApplications] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Done runs last on every path that reached the try, including after the rethrow
                // in the catch block.
                ClientsProfiler.Done(profilerMemberName);
            }
        }
    }
}
