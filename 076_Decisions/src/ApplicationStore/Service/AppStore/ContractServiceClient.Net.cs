/*
 * Client-side calls that forward folder-permission queries for groups and users to a remote
 * "ContractService" endpoint. Each method runs the same sequence: it creates a profiler key, picks
 * the endpoint URL from the instance Url or the factory BaseUrl, records a start time, and
 * describes the call as a WCFCallInfo with named, typed parameters. It then hands that description
 * to WCFCallHelper.MakeWCFCall and casts the returned object to the method's declared result type.
 * Failures are logged with the exception and rethrown unchanged, and a finally block logs the
 * elapsed seconds and closes the profiler entry. The methods read the instance Url and Binding and
 * the shared log, keep no state between calls, and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Decisions.ApplicationStore.Service.AppStore;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Logging;
using TorveNor.ServiceLayer.Services.Configuration;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Resource;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Confidentiality;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.Audit;
using TorveNor.ServiceLayer.Services.ObjectAssociations;
using TorveNor.Net;

namespace Decisions.ApplicationStore.Service.AppStore {
    public partial class ContractServiceClient {
    
        /// <summary>
        /// Asks the remote GetGroupPermissionByPath operation for the FolderPermission of the group
        /// groupId on the folder at path, acting as userContext. No argument is checked here, so
        /// null or empty strings are packaged and sent as they are. If the helper or the service
        /// rejects them, the result is an exception that passes through the catch below.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            // The interface name and the operation name form the profiler key. The returned
            // apiName is kept so that CallingApi and Done in the finally block both refer to the
            // same entry.
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupPermissionByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) 
                    binding = TorveNor.ServiceClientFactory.Binding;
            else
                    binding = this.Binding;
            // When no per-instance Url is set, "ContractService" is appended directly to BaseUrl
            // with no separator. A BaseUrl ending in "/svc/" gives "/svc/ContractService", while
            // one ending in "/svc" gives "/svcContractService".
            string url;
            if ((this.Url == null)) 
                    url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            else
                    url = this.Url;
            // The start time is taken before the try so the finally block can always compute the
            // elapsed time. The span it measures includes the debug logging and profiler
            // bookkeeping as well as the remote call itself.
            System.DateTime dtStart = TorveNor.Utilities.DateUtilities.Now();
            try {
            log.Debug("[CLIENT] [GetGroupPermissionByPath] calling");
            // The call is marked as in progress only after the "calling" debug line. Its matching
            // Done is in the finally block further down.
            TorveNor.ClientsProfiler.CallingApi(apiName);
            // Everything the helper needs to dispatch the call travels in this one object: the
            // target URL, the operation name, the expected return type and the ordered parameter
            // list.
            TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
            wcfCall.ServiceUrl = url;
            wcfCall.MethodName = "GetGroupPermissionByPath";
            wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            // The declared type AbstractUserContext is recorded, not userContext.GetType(). The
            // helper therefore sees the parameter's static type even when a subclass instance is
            // passed.
            TorveNor.Net.WCFCallParameterInfo userContext_WCFParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParams.Add(userContext_WCFParam);
            TorveNor.Net.WCFCallParameterInfo path_WCFParam = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
            wcfParams.Add(path_WCFParam);
            TorveNor.Net.WCFCallParameterInfo groupId_WCFParam = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
            wcfParams.Add(groupId_WCFParam);
            // ToArray fixes the parameter order as it was built: userContext, then path, then
            // groupId. Reordering the Add calls changes the order the helper receives.
            wcfCall.ParameterInfos = wcfParams.ToArray();
            // MakeWCFCall returns an object, and the explicit cast turns it into FolderPermission.
            // If the result has a different type, the cast throws InvalidCastException here inside
            // the try, so it is logged and rethrown in the same way as a transport error.
            return (TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall));
            }
            catch (System.Exception __exception) {
                // The exception object is logged with the message, and the bare throw rethrows it
                // with its stack trace intact. Callers therefore receive the same exception type
                // the helper raised.
                log.Error(__exception, "[CLIENT] [GetGroupPermissionByPath] error calling");
                throw;
            }
            finally {
                // Elapsed seconds are rounded to two decimals, so a call lasting 1.2345 s logs
                // "[END] : 1.23s". Math.Round rounds midpoints to even, so 0.125 s logs as
                // "0.12s". This line runs after both a return and a throw.
                log.Debug(("[CLIENT] [GetGroupPermissionByPath] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds), 2) + "s")));
                // Done sits in finally so that the profiler entry opened for apiName is closed
                // even when the remote call throws.
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    
        /// <summary>
        /// Sends exactly the same three arguments as GetGroupPermissionByPath; only the operation
        /// name "GetGroupEffectivePermissionByPath" differs. Any difference between the two results
        /// is therefore decided by the remote operation, not by this client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            // The profiler key is built from the interface name and this method's operation name.
            // Timing for this call is recorded separately from the non-effective variant.
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupEffectivePermissionByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) 
                    binding = TorveNor.ServiceClientFactory.Binding;
            else
                    binding = this.Binding;
            // The URL is resolved in the same way as in every other method here: the instance Url
            // wins, and otherwise BaseUrl + "ContractService" is used.
            string url;
            if ((this.Url == null)) 
                    url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            else
                    url = this.Url;
            System.DateTime dtStart = TorveNor.Utilities.DateUtilities.Now();
            try {
            log.Debug("[CLIENT] [GetGroupEffectivePermissionByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(apiName);
            TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
            wcfCall.ServiceUrl = url;
            // The remote operation is chosen only by this string. Renaming the C# method without
            // changing the string would keep calling the same remote operation.
            wcfCall.MethodName = "GetGroupEffectivePermissionByPath";
            wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo userContext_WCFParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParams.Add(userContext_WCFParam);
            TorveNor.Net.WCFCallParameterInfo path_WCFParam = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
            wcfParams.Add(path_WCFParam);
            TorveNor.Net.WCFCallParameterInfo groupId_WCFParam = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
            wcfParams.Add(groupId_WCFParam);
            // Parameters are sent in the order userContext, path, groupId. This matches the
            // request built by GetGroupPermissionByPath.
            wcfCall.ParameterInfos = wcfParams.ToArray();
            // The cast to FolderPermission happens inside the try, so an unexpected result type is
            // logged under this method's name before it propagates.
            return (TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall));
            }
            catch (System.Exception __exception) {
                // The log text carries the method name in brackets so errors from the similar
                // methods in this class can be told apart.
                log.Error(__exception, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                throw;
            }
            finally {
                // Always runs, so a failed call still produces an "[END]" line with its duration,
                // which helps to see how long a call ran before it failed.
                log.Debug(("[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    
        /// <summary>
        /// Asks the remote operation for the Account objects that hold access at path. The
        /// permission argument is sent along with the request, so the service receives a
        /// FolderPermission value rather than only a path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            // The profiler key for this operation is separate from the key of its ID-only
            // counterpart, GetAllUsersIDsWithAccessByPath.
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) 
                    binding = TorveNor.ServiceClientFactory.Binding;
            else
                    binding = this.Binding;
            // Each call re-reads this.Url, so changing Url on the instance affects the next call
            // without any reset.
            string url;
            if ((this.Url == null)) 
                    url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            else
                    url = this.Url;
            System.DateTime dtStart = TorveNor.Utilities.DateUtilities.Now();
            try {
            log.Debug("[CLIENT] [GetAllUsersWithAccessByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(apiName);
            TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
            wcfCall.ServiceUrl = url;
            wcfCall.MethodName = "GetAllUsersWithAccessByPath";
            // ReturnType is Account[], the same type used in the cast on the return line. When the
            // result type changes, both must change together.
            wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo userContext_WCFParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParams.Add(userContext_WCFParam);
            TorveNor.Net.WCFCallParameterInfo path_WCFParam = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
            wcfParams.Add(path_WCFParam);
            // The third parameter carries the declared type FolderPermission together with the
            // permission value passed by the caller.
            TorveNor.Net.WCFCallParameterInfo permission_WCFParam = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
            wcfParams.Add(permission_WCFParam);
            wcfCall.ParameterInfos = wcfParams.ToArray();
            // A null result from the helper passes the cast as a null array. Callers should not
            // assume the returned array is non-null or non-empty.
            return (TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall));
            }
            catch (System.Exception __exception) {
                log.Error(__exception, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                // The exception is rethrown unchanged, so callers handle the same error the helper
                // produced. This client adds only the log entry.
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    
        /// <summary>
        /// Takes the same arguments as GetAllUsersWithAccessByPath, but declares string[] as the
        /// return type and calls the IDs operation. It suits callers that need only identifiers
        /// rather than full Account objects.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) 
                    binding = TorveNor.ServiceClientFactory.Binding;
            else
                    binding = this.Binding;
            string url;
            if ((this.Url == null)) 
                    url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            else
                    url = this.Url;
            System.DateTime dtStart = TorveNor.Utilities.DateUtilities.Now();
            try {
            log.Debug("[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(apiName);
            TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
            wcfCall.ServiceUrl = url;
            wcfCall.MethodName = "GetAllUsersIDsWithAccessByPath";
            // ReturnType string[] must agree with the cast on the return line. The helper is told
            // to expect strings, not Account objects.
            wcfCall.ReturnType = typeof(string[]);
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo userContext_WCFParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParams.Add(userContext_WCFParam);
            TorveNor.Net.WCFCallParameterInfo path_WCFParam = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
            wcfParams.Add(path_WCFParam);
            // The permission filter is passed in the same third position as in the
            // Account-returning variant.
            TorveNor.Net.WCFCallParameterInfo permission_WCFParam = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
            wcfParams.Add(permission_WCFParam);
            wcfCall.ParameterInfos = wcfParams.ToArray();
            // A null result is returned as null, and duplicates or ordering in the array are
            // passed through exactly as the remote operation produced them.
            return (string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall));
            }
            catch (System.Exception __exception) {
                log.Error(__exception, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally {
                // The duration is logged under this method's own name, so the timings of the
                // Account and ID variants can be compared in the log.
                log.Debug(("[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    
        /// <summary>
        /// Sends userContext, path and permission to the remote
        /// "GetAllEffectiveUsersWithAccessByPath" operation and expects Account[] back. Apart from
        /// the operation name, the request is built exactly like the one in
        /// GetAllUsersWithAccessByPath.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            // The profiler key names the effective-users operation, so its call count and timing
            // are kept apart from the non-effective one.
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) 
                    binding = TorveNor.ServiceClientFactory.Binding;
            else
                    binding = this.Binding;
            string url;
            if ((this.Url == null)) 
                    url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            else
                    url = this.Url;
            System.DateTime dtStart = TorveNor.Utilities.DateUtilities.Now();
            try {
            log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(apiName);
            TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
            wcfCall.ServiceUrl = url;
            // Only this operation name separates the request from GetAllUsersWithAccessByPath. The
            // parameter list and return type are identical.
            wcfCall.MethodName = "GetAllEffectiveUsersWithAccessByPath";
            wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo userContext_WCFParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParams.Add(userContext_WCFParam);
            TorveNor.Net.WCFCallParameterInfo path_WCFParam = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
            wcfParams.Add(path_WCFParam);
            TorveNor.Net.WCFCallParameterInfo permission_WCFParam = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
            wcfParams.Add(permission_WCFParam);
            wcfCall.ParameterInfos = wcfParams.ToArray();
            // The result cast to Account[] is inside the try, so a mismatched result is logged
            // before it propagates.
            return (TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall));
            }
            catch (System.Exception __exception) {
                log.Error(__exception, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                throw;
            }
            finally {
                // The elapsed time is logged to two decimals in the same way as in the other
                // methods, after both success and failure.
                log.Debug(("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    
        /// <summary>
        /// The ID-only form of GetAllEffectiveUsersWithAccessByPath: same three arguments, but
        /// string[] is expected from the remote "GetAllEffectiveUsersIDsWithAccessByPath"
        /// operation.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) 
                    binding = TorveNor.ServiceClientFactory.Binding;
            else
                    binding = this.Binding;
            string url;
            if ((this.Url == null)) 
                    url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            else
                    url = this.Url;
            System.DateTime dtStart = TorveNor.Utilities.DateUtilities.Now();
            try {
            log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(apiName);
            TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
            wcfCall.ServiceUrl = url;
            wcfCall.MethodName = "GetAllEffectiveUsersIDsWithAccessByPath";
            // The declared return type string[] and the cast on the return line are kept in step.
            wcfCall.ReturnType = typeof(string[]);
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo userContext_WCFParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParams.Add(userContext_WCFParam);
            TorveNor.Net.WCFCallParameterInfo path_WCFParam = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
            wcfParams.Add(path_WCFParam);
            TorveNor.Net.WCFCallParameterInfo permission_WCFParam = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
            wcfParams.Add(permission_WCFParam);
            wcfCall.ParameterInfos = wcfParams.ToArray();
            // Whatever string array the helper returns is handed back as it is, including null.
            return (string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall));
            }
            catch (System.Exception __exception) {
                log.Error(__exception, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds), 2) + "s")));
                // The profiler entry for this operation is closed in finally regardless of the
                // outcome.
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    
        /// <summary>
        /// Takes only userContext and path, with no permission filter, and expects Account[] from
        /// the remote "GetAllEffectiveUsersByPath" operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) 
                    binding = TorveNor.ServiceClientFactory.Binding;
            else
                    binding = this.Binding;
            string url;
            if ((this.Url == null)) 
                    url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            else
                    url = this.Url;
            System.DateTime dtStart = TorveNor.Utilities.DateUtilities.Now();
            try {
            log.Debug("[CLIENT] [GetAllEffectiveUsersByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(apiName);
            TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
            wcfCall.ServiceUrl = url;
            // The operation name differs from GetAllEffectiveUsersWithAccessByPath, and the
            // request carries one parameter fewer.
            wcfCall.MethodName = "GetAllEffectiveUsersByPath";
            wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo userContext_WCFParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParams.Add(userContext_WCFParam);
            TorveNor.Net.WCFCallParameterInfo path_WCFParam = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
            wcfParams.Add(path_WCFParam);
            // The parameter array holds two entries, userContext then path, because there is no
            // permission argument to add.
            wcfCall.ParameterInfos = wcfParams.ToArray();
            // The cast to Account[] mirrors the ReturnType set above. A null result comes back as
            // null.
            return (TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall));
            }
            catch (System.Exception __exception) {
                log.Error(__exception, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }
            finally {
                // The debug line reports the rounded duration, for example "[END] : 0.40s" for a
                // call lasting 0.4 seconds.
                log.Debug(("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    
        /// <summary>
        /// The ID-only form of GetAllEffectiveUsersByPath: two arguments, with string[] expected
        /// from the remote "GetAllEffectiveUsersIDsByPath" operation.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDsByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) 
                    binding = TorveNor.ServiceClientFactory.Binding;
            else
                    binding = this.Binding;
            string url;
            if ((this.Url == null)) 
                    url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            else
                    url = this.Url;
            System.DateTime dtStart = TorveNor.Utilities.DateUtilities.Now();
            try {
            log.Debug("[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(apiName);
            TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
            wcfCall.ServiceUrl = url;
            wcfCall.MethodName = "GetAllEffectiveUsersIDsByPath";
            // ReturnType string[] tells the helper to expect identifiers rather than Account
            // objects. The cast on the return line uses the same type.
            wcfCall.ReturnType = typeof(string[]);
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo userContext_WCFParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParams.Add(userContext_WCFParam);
            TorveNor.Net.WCFCallParameterInfo path_WCFParam = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
            wcfParams.Add(path_WCFParam);
            // Only userContext and path are sent, in that order.
            wcfCall.ParameterInfos = wcfParams.ToArray();
            return (string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall));
            }
            catch (System.Exception __exception) {
                log.Error(__exception, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                // Rethrowing with a bare throw keeps the helper's stack trace, so the failure
                // point stays visible to callers.
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    
        /// <summary>
        /// Asks the remote "GetAllGroupsWithAccessByPath" operation for Group objects at path,
        /// passing a FolderPermission filter. It is the group counterpart of
        /// GetAllUsersWithAccessByPath, and only the operation name and the result type differ.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) 
                    binding = TorveNor.ServiceClientFactory.Binding;
            else
                    binding = this.Binding;
            string url;
            if ((this.Url == null)) 
                    url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            else
                    url = this.Url;
            System.DateTime dtStart = TorveNor.Utilities.DateUtilities.Now();
            try {
            log.Debug("[CLIENT] [GetAllGroupsWithAccessByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(apiName);
            TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
            wcfCall.ServiceUrl = url;
            wcfCall.MethodName = "GetAllGroupsWithAccessByPath";
            // ReturnType Group[] must match the cast on the return line. Changing it alone would
            // describe a result the method cannot return.
            wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo userContext_WCFParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParams.Add(userContext_WCFParam);
            TorveNor.Net.WCFCallParameterInfo path_WCFParam = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
            wcfParams.Add(path_WCFParam);
            // The permission is passed with its declared type FolderPermission as the third
            // parameter.
            TorveNor.Net.WCFCallParameterInfo permission_WCFParam = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
            wcfParams.Add(permission_WCFParam);
            wcfCall.ParameterInfos = wcfParams.ToArray();
            // A null result from the helper becomes a null Group array. An object of any other
            // type raises InvalidCastException, which the catch block logs.
            return (TorveNor.ServiceLayer.Services.Accounts.Group[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall));
            }
            catch (System.Exception __exception) {
                log.Error(__exception, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally {
                // The timing line names GetAllGroupsWithAccessByPath so it can be found in the log
                // apart from the ID variant.
                log.Debug(("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    
        /// <summary>
        /// Takes the same three arguments as GetAllGroupsWithAccessByPath but returns group
        /// identifiers as string[] from the remote "GetAllGroupsIDsWithAccessByPath" operation.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) 
                    binding = TorveNor.ServiceClientFactory.Binding;
            else
                    binding = this.Binding;
            string url;
            if ((this.Url == null)) 
                    url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            else
                    url = this.Url;
            System.DateTime dtStart = TorveNor.Utilities.DateUtilities.Now();
            try {
            log.Debug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(apiName);
            TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
            wcfCall.ServiceUrl = url;
            wcfCall.MethodName = "GetAllGroupsIDsWithAccessByPath";
            // ReturnType is string[], while its sibling uses Group[]. The cast on the return line
            // follows this choice.
            wcfCall.ReturnType = typeof(string[]);
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo userContext_WCFParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParams.Add(userContext_WCFParam);
            TorveNor.Net.WCFCallParameterInfo path_WCFParam = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
            wcfParams.Add(path_WCFParam);
            TorveNor.Net.WCFCallParameterInfo permission_WCFParam = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
            wcfParams.Add(permission_WCFParam);
            wcfCall.ParameterInfos = wcfParams.ToArray();
            // The array from the helper is returned as it is: no filtering, sorting or removal of
            // duplicates happens on this side.
            return (string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall));
            }
            catch (System.Exception __exception) {
                log.Error(__exception, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds), 2) + "s")));
                // Closing the profiler entry in finally keeps it paired with the key created at
                // the start of this method.
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    
        /// <summary>
        /// Takes userContext and path only, with no permission filter, and expects Group[] from the
        /// remote "GetAllGroupsByPath" operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsByPath");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) 
                    binding = TorveNor.ServiceClientFactory.Binding;
            else
                    binding = this.Binding;
            string url;
            if ((this.Url == null)) 
                    url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            else
                    url = this.Url;
            System.DateTime dtStart = TorveNor.Utilities.DateUtilities.Now();
            try {
            log.Debug("[CLIENT] [GetAllGroupsByPath] calling");
            TorveNor.ClientsProfiler.CallingApi(apiName);
            TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
            wcfCall.ServiceUrl = url;
            // The operation name alone selects the remote method. The parameter list below has
            // just two entries.
            wcfCall.MethodName = "GetAllGroupsByPath";
            wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParams = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo userContext_WCFParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParams.Add(userContext_WCFParam);
            TorveNor.Net.WCFCallParameterInfo path_WCFParam = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
            wcfParams.Add(path_WCFParam);
            // The parameter array is fixed as userContext then path.
            wcfCall.ParameterInfos = wcfParams.ToArray();
            // The result is cast to Group[] inside the try, so null comes back as null and a wrong
            // type is logged and rethrown.
            return (TorveNor.ServiceLayer.Services.Accounts.Group[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall));
            }
            catch (System.Exception __exception) {
                log.Error(__exception, "[CLIENT] [GetAllGroupsByPath] error calling");
                throw;
            }
            finally {
                // Like every method in this class, this one logs its rounded duration in finally,
                // so a failing call also leaves an "[END]" line.
                log.Debug(("[CLIENT] [GetAllGroupsByPath] [END] : " + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - dtStart).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiName);
            }
        }
    }
}
