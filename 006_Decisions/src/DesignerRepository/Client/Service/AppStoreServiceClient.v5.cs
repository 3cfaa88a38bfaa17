/*
 * Acts as a client-side proxy for a remote AppStoreService. Each public method packs its arguments
 * into a WCFCallInfo (service URL, method name, optional return type and an ordered list of named,
 * typed parameters), passes it to WCFCallHelper.MakeWCFCall, and casts the returned object to its
 * declared result type. Every method takes the same path: open a profiler tag, resolve the
 * endpoint from Url or from ServiceClientFactory.BaseUrl, start a timer, make the call, log and
 * rethrow any exception, and in a finally block log the elapsed seconds and close the tag. The
 * only state shared across calls is the Url and Binding settings and the instance logger. Nothing
 * one call returns is stored, so a value such as a session ID or a copy context ID travels from
 * one call to the next only through the caller, and the class enforces no order among its methods.
 */
namespace Decisions.DesignerRepository.Client.Service {
    using TorveNor;
    using TorveNor.Design.ConfigurationStorage.Attributes;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Security;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage.ContainerData;
    using TorveNor.ServiceLayer.Services.Context;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.Security;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.SL;
    using TorveNor.Utilities;
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Its only fields are url, binding and the logger, and each method builds its request from
    /// fresh locals, so one instance can serve any number of calls. Every method is virtual, so a
    /// subclass can replace a single remote call and inherit the rest unchanged.
    /// </summary>
    public class AppStoreServiceClient {
        
        /// <summary>
        /// Endpoint override read at the start of every method. While it is null, the address is
        /// rebuilt from ServiceClientFactory.BaseUrl on each call, so a change to BaseUrl takes
        /// effect on the next call. A non-null value, even an empty string, is used exactly as
        /// given, and the service name is not appended to it.
        /// </summary>
        private string url;
        
        private System.ServiceModel.Channels.Binding binding;
        
        /// <summary>
        /// One logger per instance, named AppStoreServiceClient. Every method writes a Debug line
        /// before the call, an Error line if the call fails, and a Debug line with the duration
        /// afterwards. Each line is tagged [CLIENT] and the method name, so lines from different
        /// methods can be told apart.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("AppStoreServiceClient");
        
        /// <summary>
        /// Read at the start of each call rather than cached. A new value applies to every call
        /// made after it is set, while a call already in progress keeps the address it resolved
        /// into its local tmpUrl.
        /// </summary>
        public virtual string Url {
            get {
                return this.url;
            }
            set {
                this.url = value;
            }
        }
        
        public virtual System.ServiceModel.Channels.Binding Binding {
            get {
                return this.binding;
            }
            set {
                this.binding = value;
            }
        }

        /// <summary>
        /// Sends only the user context and returns the service's string reply unchanged. A null
        /// reply comes back as null, because a reference cast of null does not throw. This class
        /// stores no result, so a caller that wants this value as the sessionId of later calls must
        /// keep it itself.
        /// </summary>
        public virtual string StartInstallApplicationSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Opens a profiler entry keyed by the service interface name and this method's name.
            // The tag is closed in the finally block, so every call that gets past this line
            // reaches Done, whether MakeWCFCall returns or throws.
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "StartInstallApplicationSession");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            // Resolves the endpoint. When Url is null, String.Concat appends the service name
            // directly to BaseUrl without adding a separator, so BaseUrl must already end in one:
            // a BaseUrl of base/ gives base/AppStoreService. String.Concat treats a null BaseUrl
            // as empty, which would leave just AppStoreService.
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            // Taken before the try, so the finally block can always compute a duration, including
            // for calls that throw.
            DateTime __initStartTime = DateUtilities.Now();
            try {
                // Paired with the END line written in finally; together the two lines bracket the
                // call in the log.
                log.Debug("[CLIENT] [StartInstallApplicationSession] calling");
                // Marks the start of the remote call for the profiler tag opened above. It sits
                // inside the try, so a failure while building the request is still followed by
                // Done in the finally block.
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                // The request descriptor MakeWCFCall works from. ServiceUrl and MethodName select
                // the remote operation, ReturnType gives the expected result type, and
                // ParameterInfos carries the arguments.
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "StartInstallApplicationSession";
                // Set on every method that returns a value and left unset on the void methods
                // FinishSession and CopyAppFolderByContextId. When either this type or the cast on
                // the return line is changed, keep the two naming the same type.
                info.ReturnType = typeof(string);
                // Parameters are added in the order of the method signature. Each
                // WCFCallParameterInfo carries a name string, a declared type and the value. The
                // name string is written here by hand, so renaming the C# parameter does not
                // change the name the call carries.
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                // Declared as AbstractUserContext whatever concrete context class is passed in.
                // The value is passed as given, including null, since this method does not check
                // it.
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // Converted to an array only after all parameters are added; anything added to the
                // list after this line would not reach the call.
                info.ParameterInfos = parameterInfos.ToArray();
                // A null reply returns null here. A reply of an unrelated type makes the cast
                // throw InvalidCastException inside the try, so it is logged by the catch below
                // like any transport failure.
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [StartInstallApplicationSession] error calling");
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see exactly what MakeWCFCall or the cast raised. This method never
                // swallows a failure or substitutes a default value.
                throw;
            }
            finally {
                // Elapsed wall time from just before the try until now, computed on success and on
                // failure alike.
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                // Rounded to two decimals for the log only: 0.4567 seconds is written as 0.46s.
                // The exact value is not kept anywhere.
                log.Debug("[CLIENT] [StartInstallApplicationSession] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                // Closes the profiler tag opened at the top of the method. Running in finally
                // keeps every opened tag matched by a Done.
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Sends only the session ID and returns nothing. A failure shows up only as the rethrown
        /// exception, so a normal return means MakeWCFCall came back without throwing.
        /// </summary>
        public virtual void FinishSession(string sessionId) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "FinishSession");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [FinishSession] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                // No ReturnType is set, because the method is void.
                info.MethodName = "FinishSession";
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                // The only parameter. This is the one method in the class that sends no user
                // context with its call.
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // The reply, if any, is discarded; the call is made only for its effect on the
                // service.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
                return;
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [FinishSession] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [FinishSession] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Sends the user context and session ID and returns the string array from the service. A
        /// null reply comes back as null rather than as an empty array, so a caller that loops over
        /// the result has to allow for null.
        /// </summary>
        public virtual string[] GetModulesNameForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetModulesNameForTree");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetModulesNameForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetModulesNameForTree";
                info.ReturnType = typeof(string[]);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                // The user context is sent first, then sessionId. This same two-parameter prefix
                // starts every method in the class except FinishSession, CopyAppFolderByContextId,
                // GetModuleResources and GetAccessInfo.
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // Passed through as given. This class never compares it with anything
                // StartInstallApplicationSession returned.
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // The cast does not copy the array; the caller receives the same array object that
                // MakeWCFCall returned.
                return ((string[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetModulesNameForTree] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetModulesNameForTree] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Identifies the module by a storage name and a module name, sent in that order after the
        /// context and session ID. Swapping the two string arguments would still compile, but each
        /// value would then be sent under the other's name.
        /// </summary>
        public virtual string GetDescriptionUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetDescriptionUrl");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetDescriptionUrl] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetDescriptionUrl";
                info.ReturnType = typeof(string);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                // storageName and moduleName are both typed string, so only their position in this
                // list and their name strings tell them apart in the request.
                TorveNor.SL.WCFCallParameterInfo storageNameParameterInfo = new TorveNor.SL.WCFCallParameterInfo("storageName", typeof(string), storageName);
                parameterInfos.Add(storageNameParameterInfo);
                TorveNor.SL.WCFCallParameterInfo moduleNameParameterInfo = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
                parameterInfos.Add(moduleNameParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetDescriptionUrl] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetDescriptionUrl] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Takes the same four arguments as GetDescriptionUrl, sent under the same names and in the
        /// same order, but expects a string array. A null reply is returned as null.
        /// </summary>
        public virtual string[] GetRequiredProjects(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetRequiredProjects");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetRequiredProjects] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetRequiredProjects";
                info.ReturnType = typeof(string[]);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                TorveNor.SL.WCFCallParameterInfo storageNameParameterInfo = new TorveNor.SL.WCFCallParameterInfo("storageName", typeof(string), storageName);
                parameterInfos.Add(storageNameParameterInfo);
                TorveNor.SL.WCFCallParameterInfo moduleNameParameterInfo = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
                parameterInfos.Add(moduleNameParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                return ((string[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetRequiredProjects] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetRequiredProjects] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Like GetRequiredProjects, but the target is given by a single selectedNode string
        /// instead of a storage name and module name pair. The string is sent as given; this class
        /// does not parse or check it.
        /// </summary>
        public virtual string[] GetRequiredProjectsBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetRequiredProjectsBySelectedNode");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetRequiredProjectsBySelectedNode] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetRequiredProjectsBySelectedNode";
                info.ReturnType = typeof(string[]);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                // selectedNode is the third parameter in every by-node method and in
                // GetModuleCreatedBy, GetModuleCreatedOn, ForceCopy, CanInstall and
                // GetProjectCopyContextId, and it is always sent unchanged.
                TorveNor.SL.WCFCallParameterInfo selectedNodeParameterInfo = new TorveNor.SL.WCFCallParameterInfo("selectedNode", typeof(string), selectedNode);
                parameterInfos.Add(selectedNodeParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                return ((string[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetRequiredProjectsBySelectedNode] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetRequiredProjectsBySelectedNode] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Sends the context, session ID and selectedNode and casts the reply to string. Nothing is
        /// cached, so repeated calls for the same node each go to the service.
        /// </summary>
        public virtual string GetModuleNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetModuleNameBySelectedNode");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetModuleNameBySelectedNode] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetModuleNameBySelectedNode";
                info.ReturnType = typeof(string);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                TorveNor.SL.WCFCallParameterInfo selectedNodeParameterInfo = new TorveNor.SL.WCFCallParameterInfo("selectedNode", typeof(string), selectedNode);
                parameterInfos.Add(selectedNodeParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetModuleNameBySelectedNode] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetModuleNameBySelectedNode] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Takes the same three arguments and has the same string result as
        /// GetModuleNameBySelectedNode. The two differ only in the operation name string on the
        /// MethodName line, which alone selects the remote operation that runs.
        /// </summary>
        public virtual string GetStorageNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetStorageNameBySelectedNode");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetStorageNameBySelectedNode] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetStorageNameBySelectedNode";
                info.ReturnType = typeof(string);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                TorveNor.SL.WCFCallParameterInfo selectedNodeParameterInfo = new TorveNor.SL.WCFCallParameterInfo("selectedNode", typeof(string), selectedNode);
                parameterInfos.Add(selectedNodeParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetStorageNameBySelectedNode] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetStorageNameBySelectedNode] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// The operation name written on the MethodName line spells URL in capitals, unlike
        /// GetDescriptionUrl. That string is what names the remote operation, so changing its case
        /// changes the name that is sent.
        /// </summary>
        public virtual string GetDescriptionURLBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetDescriptionURLBySelectedNode");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetDescriptionURLBySelectedNode] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetDescriptionURLBySelectedNode";
                info.ReturnType = typeof(string);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                TorveNor.SL.WCFCallParameterInfo selectedNodeParameterInfo = new TorveNor.SL.WCFCallParameterInfo("selectedNode", typeof(string), selectedNode);
                parameterInfos.Add(selectedNodeParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetDescriptionURLBySelectedNode] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetDescriptionURLBySelectedNode] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Returns the service's string reply for the given node as is, passing a null reply
        /// through as null.
        /// </summary>
        public virtual string GetDescriptionBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetDescriptionBySelectedNode");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetDescriptionBySelectedNode] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetDescriptionBySelectedNode";
                info.ReturnType = typeof(string);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                TorveNor.SL.WCFCallParameterInfo selectedNodeParameterInfo = new TorveNor.SL.WCFCallParameterInfo("selectedNode", typeof(string), selectedNode);
                parameterInfos.Add(selectedNodeParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetDescriptionBySelectedNode] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetDescriptionBySelectedNode] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Same request shape as the other by-node methods: context, session ID and selectedNode,
        /// with a string reply that is returned unchanged, null included.
        /// </summary>
        public virtual string GetModuleCreatedBy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetModuleCreatedBy");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetModuleCreatedBy] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetModuleCreatedBy";
                info.ReturnType = typeof(string);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                TorveNor.SL.WCFCallParameterInfo selectedNodeParameterInfo = new TorveNor.SL.WCFCallParameterInfo("selectedNode", typeof(string), selectedNode);
                parameterInfos.Add(selectedNodeParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetModuleCreatedBy] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetModuleCreatedBy] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// The result is a nullable DateTime. Casting a null reply to DateTime? gives null, and a
        /// boxed DateTime unboxes to a value, so a missing date reaches the caller as null rather
        /// than as an exception.
        /// </summary>
        public virtual System.Nullable<System.DateTime> GetModuleCreatedOn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetModuleCreatedOn");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetModuleCreatedOn] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetModuleCreatedOn";
                info.ReturnType = typeof(System.Nullable<System.DateTime>);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                TorveNor.SL.WCFCallParameterInfo selectedNodeParameterInfo = new TorveNor.SL.WCFCallParameterInfo("selectedNode", typeof(string), selectedNode);
                parameterInfos.Add(selectedNodeParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // Unboxing to DateTime? accepts either null or a boxed DateTime. Any other reply
                // type throws InvalidCastException, which the catch logs and rethrows.
                return ((System.Nullable<System.DateTime>)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetModuleCreatedOn] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetModuleCreatedOn] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Returns the service's bool. Because bool is a value type, a null reply would make the
        /// unboxing cast throw NullReferenceException instead of returning false, and that
        /// exception is logged and rethrown like a call failure.
        /// </summary>
        public virtual bool ForceCopy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "ForceCopy");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [ForceCopy] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "ForceCopy";
                info.ReturnType = typeof(bool);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                TorveNor.SL.WCFCallParameterInfo selectedNodeParameterInfo = new TorveNor.SL.WCFCallParameterInfo("selectedNode", typeof(string), selectedNode);
                parameterInfos.Add(selectedNodeParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // Unboxing needs a boxed bool exactly. Any other reply type throws inside the try,
                // so it is logged before it reaches the caller.
                return ((bool)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [ForceCopy] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [ForceCopy] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Takes the same inputs as ForceCopy and also returns a bool, so the same null and type
        /// rules for unboxing apply. No method in this class checks this answer before making other
        /// calls, such as GetProjectCopyContextId.
        /// </summary>
        public virtual bool CanInstall(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "CanInstall");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [CanInstall] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "CanInstall";
                info.ReturnType = typeof(bool);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                TorveNor.SL.WCFCallParameterInfo selectedNodeParameterInfo = new TorveNor.SL.WCFCallParameterInfo("selectedNode", typeof(string), selectedNode);
                parameterInfos.Add(selectedNodeParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                return ((bool)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [CanInstall] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [CanInstall] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Uses the same storageName and moduleName pair as GetDescriptionUrl but returns a
        /// ModuleDetails object. The reference cast lets null through and returns an object of a
        /// derived type as is, without conversion.
        /// </summary>
        public virtual ModuleDetails GetModuleWithDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string storageName, string moduleName) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetModuleWithDescription");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetModuleWithDescription] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetModuleWithDescription";
                info.ReturnType = typeof(ModuleDetails);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                TorveNor.SL.WCFCallParameterInfo storageNameParameterInfo = new TorveNor.SL.WCFCallParameterInfo("storageName", typeof(string), storageName);
                parameterInfos.Add(storageNameParameterInfo);
                TorveNor.SL.WCFCallParameterInfo moduleNameParameterInfo = new TorveNor.SL.WCFCallParameterInfo("moduleName", typeof(string), moduleName);
                parameterInfos.Add(moduleNameParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                return ((ModuleDetails)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetModuleWithDescription] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetModuleWithDescription] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Sends the context, session ID, selected node and a target folder ID, and returns a
        /// string. The class holds nothing between calls, so any value later given to
        /// CopyAppFolderByContextId has to come from the caller.
        /// </summary>
        public virtual string GetProjectCopyContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string selectedNode, string targetFolderId) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetProjectCopyContextId");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetProjectCopyContextId] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetProjectCopyContextId";
                info.ReturnType = typeof(string);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo sessionIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterInfos.Add(sessionIdParameterInfo);
                TorveNor.SL.WCFCallParameterInfo selectedNodeParameterInfo = new TorveNor.SL.WCFCallParameterInfo("selectedNode", typeof(string), selectedNode);
                parameterInfos.Add(selectedNodeParameterInfo);
                // Sent as a plain string under the name targetFolderId. Nothing here checks that
                // it names an existing folder.
                TorveNor.SL.WCFCallParameterInfo targetFolderIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("targetFolderId", typeof(string), targetFolderId);
                parameterInfos.Add(targetFolderIdParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetProjectCopyContextId] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetProjectCopyContextId] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Takes the user context and a context ID but no session ID, and returns nothing. Whatever
        /// is tied to contextId is looked up by the service alone, since this class stores no copy
        /// context.
        /// </summary>
        public virtual void CopyAppFolderByContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contextId) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "CopyAppFolderByContextId");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [CopyAppFolderByContextId] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                // No ReturnType is set, which matches the void signature; any reply from
                // MakeWCFCall is discarded below.
                info.MethodName = "CopyAppFolderByContextId";
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userContextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo contextIdParameterInfo = new TorveNor.SL.WCFCallParameterInfo("contextId", typeof(string), contextId);
                parameterInfos.Add(contextIdParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                TorveNor.SL.WCFCallHelper.MakeWCFCall(info);
                return;
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [CopyAppFolderByContextId] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [CopyAppFolderByContextId] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// The first parameter is named context rather than userContext, and that exact string goes
        /// into its WCFCallParameterInfo. Unlike most methods here, it sends no session ID, only
        /// the storage name and the app name.
        /// </summary>
        public virtual CheckoutResources GetModuleResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName, string appName) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetModuleResources");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetModuleResources] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetModuleResources";
                info.ReturnType = typeof(CheckoutResources);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                // Sent under the name context to match this method's own signature. Copying the
                // userContext line from another method would change the name the call carries.
                TorveNor.SL.WCFCallParameterInfo contextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo storageNameParameterInfo = new TorveNor.SL.WCFCallParameterInfo("storageName", typeof(string), storageName);
                parameterInfos.Add(storageNameParameterInfo);
                TorveNor.SL.WCFCallParameterInfo appNameParameterInfo = new TorveNor.SL.WCFCallParameterInfo("appName", typeof(string), appName);
                parameterInfos.Add(appNameParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // Reference cast to CheckoutResources, so a null reply is returned as null and an
                // unrelated type throws inside the try.
                return ((CheckoutResources)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetModuleResources] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetModuleResources] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
        
        /// <summary>
        /// Sends only the context and a storage name, with no session ID. The declared result is
        /// the abstract AbstractRepositoryProxyAccessInfo, so the returned object can be of any
        /// subclass, and the cast accepts it without conversion.
        /// </summary>
        public virtual AbstractRepositoryProxyAccessInfo GetAccessInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string storageName) {
            string profilerTag = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetAccessInfo");
            System.ServiceModel.Channels.Binding tmpBinding;
            if ((this.Binding == null)) 
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else 
                tmpBinding = this.Binding;
            string tmpUrl;
            if ((this.Url == null)) 
                tmpUrl = (String.Concat(TorveNor.SL.ServiceClientFactory.BaseUrl, "AppStoreService"));
            else 
                tmpUrl = this.Url;
            DateTime __initStartTime = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAccessInfo] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerTag);
                TorveNor.SL.WCFCallInfo info = new TorveNor.SL.WCFCallInfo();
                info.ServiceUrl = tmpUrl;
                info.MethodName = "GetAccessInfo";
                info.ReturnType = typeof(AbstractRepositoryProxyAccessInfo);
                List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo contextParameterInfo = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameterInfo);
                TorveNor.SL.WCFCallParameterInfo storageNameParameterInfo = new TorveNor.SL.WCFCallParameterInfo("storageName", typeof(string), storageName);
                parameterInfos.Add(storageNameParameterInfo);
                info.ParameterInfos = parameterInfos.ToArray();
                // Null passes through. Any object not derived from
                // AbstractRepositoryProxyAccessInfo throws InvalidCastException inside the try,
                // where it is logged and rethrown.
                return ((AbstractRepositoryProxyAccessInfo)(TorveNor.SL.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (Exception internalException) {
                log.Error(internalException, "[CLIENT] [GetAccessInfo] error calling");
                throw;
            }
            finally {
                System.Double __totalSeconds = (DateUtilities.Now() - __initStartTime).TotalSeconds;
                log.Debug("[CLIENT] [GetAccessInfo] [END] : " + Math.Round(__totalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerTag);
            }
        }
    }
}
