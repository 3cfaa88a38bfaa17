/*
 * Forwards sixteen user, group and folder-permission queries to the remote task service, each as
 * one blocking call. Each method picks a binding and an endpoint address. These are the instance's
 * Binding and Url when set; otherwise they are the ServiceClientFactory defaults, with
 * "BasicTaskService" appended to the base URL. It then builds a fresh WCF client channel for that
 * single call and drives the service's Begin/End pair to completion before returning. Around the
 * call it opens a ClientsProfiler entry, marks it as calling, and in a finally block logs the
 * elapsed time, releases the entry and passes the channel to CloseClient. Failures are logged
 * under the method's name and rethrown unchanged, and the methods only read Binding, Url and log,
 * never write them.
 */
namespace Decisions.TaskTracking.Service
{ 
    using System;
    using System.Windows;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using Decisions.TaskTracking.Service;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.SL;
    using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
    public partial class TaskServiceOf_BasicTaskDataClient
    {
        
        /// <summary>
        /// Returns the Account array the service gives for folderId. A null or empty result is
        /// passed back to the caller exactly as received, since nothing here checks it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
               // The key returned here ties together the later CallingApi and Done calls. It is
               // obtained before the try block, so the finally block always has a key to release.
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllEffectiveUsers");
               // A Binding set on the instance takes precedence, and only a null Binding falls
               // back to the factory default, so the two are never mixed within one call.
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               // The address is plain concatenation with no separator added. A base URL of "X/"
               // gives "X/BasicTaskService", while "X" would give "XBasicTaskService", so when Url
               // is null the factory base URL must already end with its separator.
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               // A new client is built for every call and never reused. Because this happens
               // before the try, an exception from building it or the EndpointAddress skips both
               // the error log and CloseClient.
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               // Captured before the try so that the finally block can report a duration even when
               // the remote call throws.
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAllEffectiveUsers] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // Callback and state are both null, so nothing is notified on completion; the
                    // result is collected only through the End call that follows.
                    var call = channel.BeginGetAllEffectiveUsers(userContext, folderId, null,null);
                    // End blocks until the operation has finished, which makes this method
                    // synchronous despite the Begin/End pair. A service fault surfaces here as an
                    // exception.
                    return channel.EndGetAllEffectiveUsers(call);
               } catch (Exception ex) {
                    // The exception is logged with the method name and then rethrown with a bare
                    // throw, which keeps the original stack trace for the caller.
                    log.LogError (null, ex, "[CLIENT] [GetAllEffectiveUsers] error calling");
                    throw;
               } finally {
                    // Elapsed time is rounded to two decimals, so 1.2345 seconds logs as "1.23s".
                    // This runs on success and failure alike.
                    log.LogDebug (null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    // Because Done sits in the finally block, the profiler entry opened above is
                    // released even when CallingApi, Begin or End throws.
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    // The channel reaches CloseClient once per call whatever the outcome, and only
                    // after the end-of-call log and the profiler release.
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// Works like GetAllEffectiveUsers, but the service returns string identifiers instead of
        /// Account objects. The profiler key and log tags carry this method's own name, so its
        /// entries can be told apart.
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllEffectiveUsersIDs");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               // This is the same fallback used by every method in the file, so setting Url or
               // Binding on the instance redirects all of them at once.
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // userContext and folderId are passed in that order, followed by the null
                    // callback and state.
                    var call = channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, null,null);
                    // Blocks until the service answers, then returns the string array as received.
                    return channel.EndGetAllEffectiveUsersIDs(call);
               } catch (Exception ex) {
                    log.LogError (null, ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
                    throw;
               } finally {
                    // Math.Round on a double rounds half to even by default, so an elapsed 0.125
                    // seconds logs as "0.12s" rather than "0.13s".
                    log.LogDebug (null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// Adds a FolderPermission to the folder query and forwards all three arguments unchanged.
        /// Any narrowing by permission is left to the service, since nothing here filters the
        /// returned Group array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
               // Each method opens its own profiler entry under the shared interface name plus its
               // operation name, here GetAllGroupsWithAccess.
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllGroupsWithAccess");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAllGroupsWithAccess] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // permission goes third, before the null callback and state. The Begin
                    // signature is positional, so the argument order must match the service
                    // contract.
                    var call = channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, null,null);
                    return channel.EndGetAllGroupsWithAccess(call);
               } catch (Exception ex) {
                    // The log tag names this operation, which separates its failures from those of
                    // the other wrappers sharing the same endpoint.
                    log.LogError (null, ex, "[CLIENT] [GetAllGroupsWithAccess] error calling");
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// The string-identifier counterpart of GetAllGroupsWithAccess, taking the same three
        /// inputs and returning a string array.
        /// </summary>
        public virtual System.String[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllGroupsIDsWithAccess");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               // A fresh channel per call means no channel state carries over from an earlier call
               // on the same instance, or from a failed one.
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var call = channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null,null);
                    // Returns whatever the service sends, including null, with no conversion on
                    // this side.
                    return channel.EndGetAllGroupsIDsWithAccess(call);
               } catch (Exception ex) {
                    log.LogError (null, ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
                    throw;
               } finally {
                    // The rounded seconds are followed by a literal "s", so a call lasting exactly
                    // 0.4 seconds logs "[END] : 0.4s".
                    log.LogDebug (null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// Returns the Group array the service reports for folderId. Unlike GetAllGroupsWithAccess,
        /// it takes no permission argument to narrow the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllGroups");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAllGroups] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // Only userContext and folderId are sent. The two trailing nulls are the
                    // callback and state, which the End call below makes unnecessary.
                    var call = channel.BeginGetAllGroups(userContext, folderId, null,null);
                    return channel.EndGetAllGroups(call);
               } catch (Exception ex) {
                    log.LogError (null, ex, "[CLIENT] [GetAllGroups] error calling");
                    // Every exception type is caught, including any raised by the profiler or
                    // logging calls inside the try, and each is rethrown after logging.
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// The identifier form of GetAllGroups: same two inputs, string array out.
        /// </summary>
        public virtual System.String[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllGroupsIDs");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAllGroupsIDs] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var call = channel.BeginGetAllGroupsIDs(userContext, folderId, null,null);
                    // The blocking End call is what makes the returned array available before the
                    // finally block runs.
                    return channel.EndGetAllGroupsIDs(call);
               } catch (Exception ex) {
                    log.LogError (null, ex, "[CLIENT] [GetAllGroupsIDs] error calling");
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// Returns the Account array the service gives for folderId, following the same per-call
        /// channel pattern as the other wrappers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllUsers");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAllUsers] calling");
                    // CallingApi runs just before Begin. Every method keeps the order
                    // CreateApiCall, CallingApi, Done, and the profiler presumably relies on it.
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var call = channel.BeginGetAllUsers(userContext, folderId, null,null);
                    return channel.EndGetAllUsers(call);
               } catch (Exception ex) {
                    log.LogError (null, ex, "[CLIENT] [GetAllUsers] error calling");
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetAllUsers] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    // Runs after Done, so any exception from closing the channel surfaces only
                    // after the profiler entry is already released.
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// The identifier form of GetAllUsers, returning the service's string array for folderId.
        /// </summary>
        public virtual System.String[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllUsersIDs");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAllUsersIDs] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var call = channel.BeginGetAllUsersIDs(userContext, folderId, null,null);
                    // Any fault raised by the service when it ends the call reaches the catch
                    // block below and is rethrown.
                    return channel.EndGetAllUsersIDs(call);
               } catch (Exception ex) {
                    log.LogError (null, ex, "[CLIENT] [GetAllUsersIDs] error calling");
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// Returns a single FolderPermission for one account on a path, rather than an array. The
        /// location is given as a path string, not the folderId taken by the methods above.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String accountId)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAccountPermissionByPath");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAccountPermissionByPath] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // path and accountId are both strings, so swapping them would still compile.
                    // Their order must therefore be kept by hand to match the service.
                    var call = channel.BeginGetAccountPermissionByPath(userContext, path, accountId, null,null);
                    return channel.EndGetAccountPermissionByPath(call);
               } catch (Exception ex) {
                    // Failures are logged with this method's name and rethrown; no default
                    // permission is returned in their place.
                    log.LogError (null, ex, "[CLIENT] [GetAccountPermissionByPath] error calling");
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// Takes the same inputs and returns the same type as GetAccountPermissionByPath, but calls
        /// the service's effective-permission operation. On this side only the operation name
        /// differs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String accountId)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAccountEffectivePermissionByPath");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // Like the non-effective variant, path comes before accountId, and both are
                    // forwarded without validation.
                    var call = channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null,null);
                    return channel.EndGetAccountEffectivePermissionByPath(call);
               } catch (Exception ex) {
                    log.LogError (null, ex, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// The group counterpart of GetAccountPermissionByPath: groupId replaces accountId, and a
        /// single FolderPermission comes back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String groupId)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetGroupPermissionByPath");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetGroupPermissionByPath] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // groupId is sent third. As with the account variants, path and the id share a
                    // type, so only their position tells them apart.
                    var call = channel.BeginGetGroupPermissionByPath(userContext, path, groupId, null,null);
                    return channel.EndGetGroupPermissionByPath(call);
               } catch (Exception ex) {
                    log.LogError (null, ex, "[CLIENT] [GetGroupPermissionByPath] error calling");
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// Calls the group effective-permission operation. The client-side flow is identical to
        /// GetGroupPermissionByPath apart from the operation name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String groupId)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetGroupEffectivePermissionByPath");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var call = channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null,null);
                    // The result is returned directly from the blocking End call, with no mapping
                    // of the FolderPermission value.
                    return channel.EndGetGroupEffectivePermissionByPath(call);
               } catch (Exception ex) {
                    log.LogError (null, ex, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// The path-based form of the user query: it takes a path and a FolderPermission and
        /// returns the service's Account array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllUsersWithAccessByPath");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // path and permission have different types, so a swapped order here would fail
                    // to compile rather than misroute.
                    var call = channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null,null);
                    return channel.EndGetAllUsersWithAccessByPath(call);
               } catch (Exception ex) {
                    log.LogError (null, ex, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// The string-identifier variant of GetAllUsersWithAccessByPath, with identical inputs.
        /// </summary>
        public virtual System.String[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllUsersIDsWithAccessByPath");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // Forwards path and permission as given; an empty or null path reaches the
                    // service unchanged.
                    var call = channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null,null);
                    return channel.EndGetAllUsersIDsWithAccessByPath(call);
               } catch (Exception ex) {
                    log.LogError (null, ex, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// Returns the Account array from the service's effective-users-by-path operation for the
        /// given path and permission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllEffectiveUsersWithAccessByPath");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    // As in every wrapper, Begin is immediately followed by the blocking End, so
                    // no work overlaps with the remote call.
                    var call = channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null,null);
                    return channel.EndGetAllEffectiveUsersWithAccessByPath(call);
               } catch (Exception ex) {
                    log.LogError (null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    CloseClient(channel);
               }
        }
        
        /// <summary>
        /// The string-identifier form of GetAllEffectiveUsersWithAccessByPath, taking the same path
        /// and FolderPermission.
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
               string clientsProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllEffectiveUsersIDsWithAccessByPath");
               System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? ServiceClientFactory.Binding : Binding;
               String addressToUse = Url == null ? ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
               ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(
                    bindingToUse, new System.ServiceModel.EndpointAddress(addressToUse));
               var startTime = TorveNor.Utilities.DateUtilities.Now ();
               try {
                    log.LogDebug (null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
                    TorveNor.ClientsProfiler.CallingApi(clientsProfilerKey);
                    var call = channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null,null);
                    return channel.EndGetAllEffectiveUsersIDsWithAccessByPath(call);
               } catch (Exception ex) {
                    // The failure is logged and then rethrown, so the caller gets the same
                    // exception object the channel raised.
                    log.LogError (null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                    throw;
               } finally {
                    log.LogDebug (null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round ((TorveNor.Utilities.DateUtilities.Now () - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(clientsProfilerKey);
                    // Ends like the other wrappers: log the duration, release the profiler entry,
                    // then pass the per-call channel to CloseClient.
                    CloseClient(channel);
               }
        }
    }
}
