/*
 * Sends remote calls to the application store service for a set of path-based user and group
 * lookups and one entity search, each method taking the caller's user context plus its own
 * arguments. Every method runs the same sequence: it opens a profiler entry keyed by service
 * interface and operation name, then resolves the binding and URL from the instance or from
 * ServiceClientFactory, and logs the start. It then packs the arguments into a WCFCallInfo as
 * name, declared type and value, and hands that to WCFCallHelper.MakeWCFCall, whose result is cast
 * to the declared array type and returned. Once the try block is entered, failures are logged and
 * rethrown, and the finally block logs the elapsed seconds and closes the profiler entry on both
 * paths. The instance members Binding, Url and log are shared by all methods, and no other state
 * is kept between calls.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    using System;
    using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.SL;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Context;
using TorveNor.ServiceLayer.Services.ContextStore;
using TorveNor.ServiceLayer.Services.Cloud;
using TorveNor.ServiceLayer.Services.Offline;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Folder.Async;
using TorveNor.ServiceLayer.Services.Folder.Async.Workers;
using TorveNor.ServiceLayer.Services.Log;
using TorveNor.ServiceLayer.Services.Localization;
using TorveNor.ServiceLayer.Services.Log;
using TorveNor.ServiceLayer.Services.FileStorage;
using TorveNor.ServiceLayer.Services.Membership;
using TorveNor.ServiceLayer.Services.Persistence.Tasks;
using TorveNor.ServiceLayer.Services.Debugger;
using TorveNor.ServiceLayer.Services.IntegratedSearch;
using TorveNor.ServiceLayer.Services.PackageDeployment;
using TorveNor.ServiceLayer.Services.Formatting;
using TorveNor.Data.Audit;
using TorveNor.Data.Messages;
using TorveNor.Data.ORMapper;
using TorveNor.Data.DataTypes;
using TorveNor.Data.DataTypes.Filters;
using TorveNor.Data.ORMapper.Query;
using TorveNor.Data.ORMapper.ReferenceTracking;
using TorveNor.Data.ORMapper.ReferenceTracking.Indexed;
using TorveNor.Data.ORMapper.ReferenceTracking.Search;


    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Returns a list of all Users effective users un folder authorization
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) 
        {
            // The key returned here names this call to the profiler and is passed to CallingApi
            // before the request and to Done in the finally block. This line and the setup after
            // it run before the try, so an exception raised there reaches the caller without the
            // error log line or Done.
            string callInfoKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersByPath");
            // An instance Binding takes precedence, and the shared ServiceClientFactory.Binding
            // applies only when it is null, so one client can be pointed elsewhere without
            // changing the factory for everyone.
            System.ServiceModel.Channels.Binding localBinding = this.Binding ?? ServiceClientFactory.Binding;
            // The fallback appends the service name directly onto BaseUrl with no separator
            // inserted: a BaseUrl of "base/" gives "base/ApplicationStoreService", while "base"
            // would give "baseApplicationStoreService".
            string localUrl = this.Url ?? (ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            
            IApplicationStoreService ServiceProxy = new ApplicationStoreServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            
            // Start time for the elapsed-seconds figure logged in finally; because it is taken
            // before the try, that figure also covers the logging and the building of the call
            // description.
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersByPath] calling");
                // Marks the start of the remote call under the key from CreateApiCall; Done in the
                // finally block closes it however the call ends.
                TorveNor.ClientsProfiler.CallingApi(callInfoKey);
                                 var callInfo = new TorveNor.SL.WCFCallInfo();
                                callInfo.ServiceUrl = localUrl;
                                // The operation name is a literal repeated in the profiler key,
                                // MethodName and every log line, so renaming the C# method changes
                                // none of them and all the strings must be edited together.
                                callInfo.MethodName = "GetAllEffectiveUsersByPath";
                                // ReturnType names the same array type the result is cast to
                                // below; the two are kept in step when the signature changes.
                                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                                
                                // Arguments go in signature order, each with its parameter name,
                                // declared type and current value.
                                var paramList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> ();                        
                                // The declared type is given explicitly rather than read from the
                                // value, so the entry stays typed as AbstractUserContext when
                                // userContext is null or an instance of a subclass.
                                var paramInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                            paramList.Add(paramInfo);
                            var paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("path", typeof(string), path);
                            paramList.Add(paramInfo1);
                            // The list becomes an array only after every argument is added, so
                            // ParameterInfos holds the complete ordered set.
                            callInfo.ParameterInfos = paramList.ToArray();
                                
                                // MakeWCFCall returns object; the cast passes a null result
                                // through as null and throws InvalidCastException for anything
                                // other than an Account array, which the catch below then logs and
                                // rethrows.
                                return (TorveNor.ServiceLayer.Services.Accounts.Account[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                // The exception is written to the error log with the operation name before it
                // leaves the method, so the failure is recorded even when the caller later handles
                // it.
                log.Error(ex, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the failure from MakeWCFCall or the cast as it was raised.
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals, so 1.23456 seconds logs as "1.23s";
                // this line runs after a normal return and also after the catch has rethrown.
                log.Debug("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened by CreateApiCall; being in finally, it runs on
                // both the success and the failure path.
                TorveNor.ClientsProfiler.Done(callInfoKey);
            }
            
        }
        
        
        /// <summary>
        /// Returns a list of all Users IDs effective users un folder authorization
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) 
        {
            // Same service interface name as the other methods; only the operation name differs,
            // and MethodName and the log lines carry that same string.
            string callInfoKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDsByPath");
            // Binding and URL are read again on every call, so a change to Binding, Url or the
            // factory settings takes effect on the next call without building a new client.
            System.ServiceModel.Channels.Binding localBinding = this.Binding ?? ServiceClientFactory.Binding;
            string localUrl = this.Url ?? (ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            
            IApplicationStoreService ServiceProxy = new ApplicationStoreServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(callInfoKey);
                                 var callInfo = new TorveNor.SL.WCFCallInfo();
                                callInfo.ServiceUrl = localUrl;
                                callInfo.MethodName = "GetAllEffectiveUsersIDsByPath";
                                // Only the return type and the cast differ from
                                // GetAllEffectiveUsersByPath: this operation yields identifiers as
                                // strings instead of Account objects.
                                callInfo.ReturnType = typeof(string[]);
                                
                                var paramList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> ();                        
                                var paramInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                            paramList.Add(paramInfo);
                            // The path is packed as given; this side makes no check for null or
                            // empty, so such values go into the call description as they are.
                            var paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("path", typeof(string), path);
                            paramList.Add(paramInfo1);
                            callInfo.ParameterInfos = paramList.ToArray();
                                
                                // A null result comes back as null rather than as an empty array,
                                // so callers enumerating the IDs need to handle both.
                                return (string[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                // For a call of 0.004 seconds the rounded figure is 0, which logs as "0s".
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callInfoKey);
            }
            
        }
        
        
        /// <summary>
        /// Returns a list of  all Groups with a speicfic access path
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
        {
            // This operation takes a FolderPermission besides the path, so three arguments are
            // packed instead of two.
            string callInfoKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsWithAccessByPath");
            System.ServiceModel.Channels.Binding localBinding = this.Binding ?? ServiceClientFactory.Binding;
            string localUrl = this.Url ?? (ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            
            IApplicationStoreService ServiceProxy = new ApplicationStoreServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(callInfoKey);
                                 var callInfo = new TorveNor.SL.WCFCallInfo();
                                callInfo.ServiceUrl = localUrl;
                                callInfo.MethodName = "GetAllGroupsWithAccessByPath";
                                // The result type is a Group array, unlike the Account arrays of
                                // the user lookups above.
                                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);
                                
                                var paramList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> ();                        
                                var paramInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                            paramList.Add(paramInfo);
                            var paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("path", typeof(string), path);
                            paramList.Add(paramInfo1);
                            // The enum value is boxed with its declared FolderPermission type like
                            // the other arguments, not converted to a number or a name on this
                            // side.
                            var paramInfo2 = new TorveNor.SL.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                            paramList.Add(paramInfo2);
                            callInfo.ParameterInfos = paramList.ToArray();
                                
                                // The result is cast to a Group array; a null return stays null
                                // and any other type raises InvalidCastException inside the try.
                                return (TorveNor.ServiceLayer.Services.Accounts.Group[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                // The operation name in the message tells this failure apart from the similar
                // GetAllGroupsIDsWithAccessByPath call.
                log.Error(ex, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callInfoKey);
            }
            
        }
        
        
        /// <summary>
        /// Returns a list of  all Groups IDs with a specific access path
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) 
        {
            // Same arguments as GetAllGroupsWithAccessByPath, permission included, but this
            // operation is typed to return string identifiers.
            string callInfoKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding localBinding = this.Binding ?? ServiceClientFactory.Binding;
            string localUrl = this.Url ?? (ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            
            IApplicationStoreService ServiceProxy = new ApplicationStoreServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(callInfoKey);
                                 var callInfo = new TorveNor.SL.WCFCallInfo();
                                callInfo.ServiceUrl = localUrl;
                                callInfo.MethodName = "GetAllGroupsIDsWithAccessByPath";
                                // Declared as a string array here and in the cast below; a
                                // mismatch between the two would surface only as an
                                // InvalidCastException at run time.
                                callInfo.ReturnType = typeof(string[]);
                                
                                var paramList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> ();                        
                                var paramInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                            paramList.Add(paramInfo);
                            var paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("path", typeof(string), path);
                            paramList.Add(paramInfo1);
                            // permission is the third entry, after userContext and path, matching
                            // its place in the signature.
                            var paramInfo2 = new TorveNor.SL.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                            paramList.Add(paramInfo2);
                            callInfo.ParameterInfos = paramList.ToArray();
                                
                                // A null result is returned as null; a non-string-array result
                                // throws inside the try and is logged before it propagates.
                                return (string[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callInfoKey);
            }
            
        }
        
        
        /// <summary>
        /// Returns a list of  all Groups with a specific access path
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) 
        {
            // Unlike the WithAccess variants, this operation takes no permission, so only
            // userContext and path are packed.
            string callInfoKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsByPath");
            System.ServiceModel.Channels.Binding localBinding = this.Binding ?? ServiceClientFactory.Binding;
            string localUrl = this.Url ?? (ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            
            IApplicationStoreService ServiceProxy = new ApplicationStoreServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(callInfoKey);
                                 var callInfo = new TorveNor.SL.WCFCallInfo();
                                callInfo.ServiceUrl = localUrl;
                                callInfo.MethodName = "GetAllGroupsByPath";
                                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);
                                
                                var paramList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> ();                        
                                var paramInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                            paramList.Add(paramInfo);
                            var paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("path", typeof(string), path);
                            paramList.Add(paramInfo1);
                            callInfo.ParameterInfos = paramList.ToArray();
                                
                                // Cast as in GetAllGroupsWithAccessByPath; the target type matches
                                // the ReturnType set above.
                                return (TorveNor.ServiceLayer.Services.Accounts.Group[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllGroupsByPath] error calling");
                // Rethrown unchanged after logging, like every other method here, so the caller
                // decides how to handle it.
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callInfoKey);
            }
            
        }
        
        
        /// <summary>
        /// Returns a list of  all Groups IDs with a specific access path
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) 
        {
            // String identifier counterpart of GetAllGroupsByPath, differing only in operation
            // name, ReturnType and the cast.
            string callInfoKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDsByPath");
            System.ServiceModel.Channels.Binding localBinding = this.Binding ?? ServiceClientFactory.Binding;
            string localUrl = this.Url ?? (ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            
            IApplicationStoreService ServiceProxy = new ApplicationStoreServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(callInfoKey);
                                 var callInfo = new TorveNor.SL.WCFCallInfo();
                                callInfo.ServiceUrl = localUrl;
                                callInfo.MethodName = "GetAllGroupsIDsByPath";
                                // Kept as a string array to match the cast on the return line
                                // below.
                                callInfo.ReturnType = typeof(string[]);
                                
                                var paramList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> ();                        
                                var paramInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                            paramList.Add(paramInfo);
                            var paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("path", typeof(string), path);
                            paramList.Add(paramInfo1);
                            callInfo.ParameterInfos = paramList.ToArray();
                                
                                // Null passes through as null; no empty array is substituted on
                                // this side.
                                return (string[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                // Closes the profiler entry for GetAllGroupsIDsByPath on both success and failure.
                TorveNor.ClientsProfiler.Done(callInfoKey);
            }
            
        }
        
        
        /// <summary>
        /// Returns a list of  all Users with a specific access path
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) 
        {
            // Same arguments and return type as GetAllEffectiveUsersByPath; the two operations are
            // told apart only by this name, MethodName and the log text.
            string callInfoKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersByPath");
            System.ServiceModel.Channels.Binding localBinding = this.Binding ?? ServiceClientFactory.Binding;
            string localUrl = this.Url ?? (ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            
            IApplicationStoreService ServiceProxy = new ApplicationStoreServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(callInfoKey);
                                 var callInfo = new TorveNor.SL.WCFCallInfo();
                                callInfo.ServiceUrl = localUrl;
                                callInfo.MethodName = "GetAllUsersByPath";
                                // An Account array, as in GetAllEffectiveUsersByPath.
                                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                                
                                var paramList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> ();                        
                                var paramInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                            paramList.Add(paramInfo);
                            var paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("path", typeof(string), path);
                            paramList.Add(paramInfo1);
                            callInfo.ParameterInfos = paramList.ToArray();
                                
                                // A null result is returned as null, and any other
                                // non-Account-array result raises InvalidCastException, which the
                                // catch logs and rethrows.
                                return (TorveNor.ServiceLayer.Services.Accounts.Account[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllUsersByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callInfoKey);
            }
            
        }
        
        
        /// <summary>
        /// Returns a list of  all Users IDs with a specific access path
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) 
        {
            // String identifier counterpart of GetAllUsersByPath, taking the same userContext and
            // path arguments.
            string callInfoKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDsByPath");
            System.ServiceModel.Channels.Binding localBinding = this.Binding ?? ServiceClientFactory.Binding;
            string localUrl = this.Url ?? (ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            
            IApplicationStoreService ServiceProxy = new ApplicationStoreServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(callInfoKey);
                                 var callInfo = new TorveNor.SL.WCFCallInfo();
                                callInfo.ServiceUrl = localUrl;
                                callInfo.MethodName = "GetAllUsersIDsByPath";
                                // Must stay a string array in step with the cast on the return
                                // line.
                                callInfo.ReturnType = typeof(string[]);
                                
                                var paramList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> ();                        
                                var paramInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                            paramList.Add(paramInfo);
                            var paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("path", typeof(string), path);
                            paramList.Add(paramInfo1);
                            callInfo.ParameterInfos = paramList.ToArray();
                                
                                // The identifiers are returned as the helper produced them, with
                                // no filtering or sorting on this side.
                                return (string[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                // Elapsed seconds here include any time spent in the catch block before the
                // rethrow.
                log.Debug("[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callInfoKey);
            }
            
        }
        
        
        /// <summary>
        /// Search for entities in the system
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) 
        {
            // Packs fourteen arguments, the most of any method here; each keeps its own name and
            // declared type in the call description.
            string callInfoKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchEntities");
            System.ServiceModel.Channels.Binding localBinding = this.Binding ?? ServiceClientFactory.Binding;
            string localUrl = this.Url ?? (ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            
            IApplicationStoreService ServiceProxy = new ApplicationStoreServiceWCFClient(localBinding, new System.ServiceModel.EndpointAddress(localUrl));
            
            DateTime clientTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SearchEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(callInfoKey);
                                 var callInfo = new TorveNor.SL.WCFCallInfo();
                                callInfo.ServiceUrl = localUrl;
                                callInfo.MethodName = "SearchEntities";
                                // The result is an EntityHeaderData array rather than accounts or
                                // groups.
                                callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
                                
                                var paramList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> ();                        
                                var paramInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                            paramList.Add(paramInfo);
                            // textToSearch is packed as given, so null or empty text goes into the
                            // call description unchanged.
                            var paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
                            paramList.Add(paramInfo1);
                            // entityType is an array that may be null or empty; it is packed as it
                            // is, with no filtering on this side.
                            var paramInfo2 = new TorveNor.SL.WCFCallParameterInfo("entityType", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), entityType);
                            paramList.Add(paramInfo2);
                            // Each bool is boxed with typeof(bool), so false travels as an
                            // explicit value instead of being left out.
                            var paramInfo3 = new TorveNor.SL.WCFCallParameterInfo("excludeHidden", typeof(bool), excludeHidden);
                            paramList.Add(paramInfo3);
                            var paramInfo4 = new TorveNor.SL.WCFCallParameterInfo("searchDescription", typeof(bool), searchDescription);
                            paramList.Add(paramInfo4);
                            // A Nullable DateTime with no value boxes to a null reference, so the
                            // explicit typeof(Nullable<DateTime>) is what keeps the entry's type;
                            // with a value, the boxed object is a plain DateTime.
                            var paramInfo5 = new TorveNor.SL.WCFCallParameterInfo("createdBefore", typeof(System.Nullable<System.DateTime>), createdBefore);
                            paramList.Add(paramInfo5);
                            var paramInfo6 = new TorveNor.SL.WCFCallParameterInfo("createdAfter", typeof(System.Nullable<System.DateTime>), createdAfter);
                            paramList.Add(paramInfo6);
                            var paramInfo7 = new TorveNor.SL.WCFCallParameterInfo("createdByMe", typeof(bool), createdByMe);
                            paramList.Add(paramInfo7);
                            var paramInfo8 = new TorveNor.SL.WCFCallParameterInfo("lastUpdatedByMe", typeof(bool), lastUpdatedByMe);
                            paramList.Add(paramInfo8);
                            // updatedAfter and notUpdatedAfter are separate optional bounds, and
                            // both are packed even when null, as are createdBefore and
                            // createdAfter.
                            var paramInfo9 = new TorveNor.SL.WCFCallParameterInfo("updatedAfter", typeof(System.Nullable<System.DateTime>), updatedAfter);
                            paramList.Add(paramInfo9);
                            var paramInfo10 = new TorveNor.SL.WCFCallParameterInfo("notUpdatedAfter", typeof(System.Nullable<System.DateTime>), notUpdatedAfter);
                            paramList.Add(paramInfo10);
                            // tags may be null; the entry still carries the string array type.
                            var paramInfo11 = new TorveNor.SL.WCFCallParameterInfo("tags", typeof(string[]), tags);
                            paramList.Add(paramInfo11);
                            var paramInfo12 = new TorveNor.SL.WCFCallParameterInfo("rootFolderId", typeof(string), rootFolderId);
                            paramList.Add(paramInfo12);
                            // folderSearchType is a nullable enum; when it has no value the entry
                            // holds null typed as Nullable<FolderSearchType>, as with the date
                            // arguments.
                            var paramInfo13 = new TorveNor.SL.WCFCallParameterInfo("folderSearchType", typeof(System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType>), folderSearchType);
                            paramList.Add(paramInfo13);
                            // All fourteen entries are present, in signature order, when the array
                            // is built.
                            callInfo.ParameterInfos = paramList.ToArray();
                                
                                // The cast passes null through and throws InvalidCastException for
                                // any result that is not an EntityHeaderData array.
                                return (TorveNor.Data.ORMapper.EntityHeaderData[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                // Search failures are logged under their own operation name before being rethrown.
                log.Error(ex, "[CLIENT] [SearchEntities] error calling");
                throw;
            }
            finally
            {
                // Long searches show up here as a larger rounded figure, such as 12.35s for
                // 12.3456 seconds.
                log.Debug("[CLIENT] [SearchEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - clientTime).TotalSeconds, 2) + "s");
                // Closes the SearchEntities profiler entry whether the search returned or threw.
                TorveNor.ClientsProfiler.Done(callInfoKey);
            }
            
        }
        
    }
}
