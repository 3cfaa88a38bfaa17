/*
 * Forwards group, user, entity-search and system-folder queries to the remote ContractService,
 * with every method following one pattern. Each resolves a binding and endpoint URL, preferring
 * the instance's Binding and Url when they are set and otherwise using the ServiceClientFactory
 * defaults. It then packs its arguments into a WCFCallInfo holding the service URL, operation
 * name, expected return type and an ordered array of named, typed parameters, and casts the object
 * returned by WCFCallHelper.MakeWCFCall to its own return type. Around each call a ClientsProfiler
 * entry is created, marked as calling and closed in a finally block, while the log records the
 * start, any error before rethrowing, and the elapsed seconds.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Decisions.ApplicationStore.Service.AppStore;
    using TorveNor.SL;
    using TorveNor.ServiceLayer;
    using TorveNor.Utilities;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.SL.Storage;
    using TorveNor.Data.ORMapper;
    using TorveNor.Data.Messaging;
    using TorveNor.ServiceLayer.CsrfProtection;

    
    public partial class ContractServiceClient
    {
        /// <summary>
        /// Asks the service for the groups that hold the given folder permission on path. The
        /// result is whatever MakeWCFCall returns, cast to Group[]; a null result passes through
        /// the cast as null, so callers must handle null as well as an empty array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // The profiler id returned here is passed to both CallingApi and Done, which lets the
            // profiler pair the start and end of this one call. This line and the three after it
            // run before the try block, so an exception from any of them is not logged by the
            // catch and does not reach the finally block's Done call.
            string _profilerUUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsWithAccessByPath");
            
            // A non-null instance Binding overrides the shared default; when it is null, the
            // factory-wide ServiceClientFactory.Binding is used.
            System.ServiceModel.Channels.Binding binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            // A non-null Url wins. Otherwise BaseUrl and "ContractService" are joined with no
            // separator, so BaseUrl must already end with whatever separator the address needs. If
            // BaseUrl is null, C# concatenation treats it as empty and the result is just
            // "ContractService".
            string url = (this.Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            
            // The start time is taken before the try block so that the finally block can compute
            // an elapsed time whether the call succeeds or throws.
            DateTime callBeginTime = DateUtilities.Now();
            
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                // Marks the profiler entry as now in flight, just before the request is built and
                // sent.
                TorveNor.ClientsProfiler.CallingApi(_profilerUUID);
                
                    
                  // The call description carries the same url resolved above, so an instance Url
                  // override also applies to the request that MakeWCFCall makes.
                  WCFCallInfo callInfo = new WCFCallInfo();
                    callInfo.ServiceUrl = url;
                    callInfo.MethodName = "GetAllGroupsWithAccessByPath";
                    // The recorded ReturnType has to agree with the cast in the return statement.
                    // If the helper produced an object of another type, the cast would throw
                    // InvalidCastException, which the catch below logs and rethrows.
                    callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);

                    List<WCFCallParameterInfo> callParams = new List<WCFCallParameterInfo>();

                    // Each argument is wrapped with its name, its declared type and its value. The
                    // typeof supplies the type even when the value is null, because a null
                    // reference carries no type of its own.
                    var userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    callParams.Add(userContextParam);

                    var pathParam = new WCFCallParameterInfo("path", typeof(string), path);
                    callParams.Add(pathParam);

                    var permissionParam = new WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                    callParams.Add(permissionParam);
                    // ToArray takes a fixed snapshot in signature order: userContext, path,
                    // permission. Adding, removing or reordering entries changes what is sent
                    // without changing the method signature.
                    callInfo.ParameterInfos = callParams.ToArray();
                
                
                    // The return sits inside the try block. The finally block still runs after the
                    // value is obtained and before control goes back to the caller, so the timing
                    // log includes the whole remote call.
                    return (TorveNor.ServiceLayer.Services.Accounts.Group[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception e)
            {
                // The error is logged with the exception object. The bare throw then rethrows the
                // same exception with its original stack trace, so callers see exactly what
                // MakeWCFCall raised.
                log.Error(e, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimal places: 1.2371 s logs as "1.24s".
                // Math.Round's default sends midpoints to the even digit, so 0.125 s logs as
                // "0.12s". Done closes the profiler entry on success and on failure alike.
                log.Debug("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - callBeginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_profilerUUID);
            }
        }
        /// <summary>
        /// Same request shape and arguments as GetAllGroupsWithAccessByPath, but the operation
        /// returns group ids as strings instead of Group objects.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string _profilerUUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDsWithAccessByPath");
            
            System.ServiceModel.Channels.Binding binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string url = (this.Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            
            DateTime callBeginTime = DateUtilities.Now();
            
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerUUID);
                
                    
                  WCFCallInfo callInfo = new WCFCallInfo();
                    callInfo.ServiceUrl = url;
                    callInfo.MethodName = "GetAllGroupsIDsWithAccessByPath";
                    // The string array type recorded here pairs with the System.String[] cast in
                    // the return statement. Changing one without the other breaks the call at
                    // runtime rather than at compile time.
                    callInfo.ReturnType = typeof(System.String[]);

                    List<WCFCallParameterInfo> callParams = new List<WCFCallParameterInfo>();

                    var userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    callParams.Add(userContextParam);

                    var pathParam = new WCFCallParameterInfo("path", typeof(string), path);
                    callParams.Add(pathParam);

                    // Enum-typed or not, the permission value is boxed into the parameter info
                    // together with its declared FolderPermission type.
                    var permissionParam = new WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                    callParams.Add(permissionParam);
                    callInfo.ParameterInfos = callParams.ToArray();
                
                
                    // A null reply stays null after the cast; an empty array comes back empty.
                    // Neither case is checked on the client side.
                    return (System.String[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - callBeginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_profilerUUID);
            }
        }
        /// <summary>
        /// Unlike the two methods above, this takes no permission argument and sends only
        /// userContext and path, so the service is asked for groups by path with no permission
        /// filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string _profilerUUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsByPath");
            
            System.ServiceModel.Channels.Binding binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            // The URL is resolved the same way as in every other method here; a change to the
            // endpoint naming has to be repeated in each one.
            string url = (this.Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            
            DateTime callBeginTime = DateUtilities.Now();
            
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerUUID);
                
                    
                  WCFCallInfo callInfo = new WCFCallInfo();
                    callInfo.ServiceUrl = url;
                    callInfo.MethodName = "GetAllGroupsByPath";
                    callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);

                    List<WCFCallParameterInfo> callParams = new List<WCFCallParameterInfo>();

                    var userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    callParams.Add(userContextParam);

                    var pathParam = new WCFCallParameterInfo("path", typeof(string), path);
                    callParams.Add(pathParam);
                    // Only two parameter entries are sent for this operation, in the order
                    // userContext, path.
                    callInfo.ParameterInfos = callParams.ToArray();
                
                
                    // The result is cast to Group[]. Whether that cast succeeds depends entirely
                    // on the object MakeWCFCall hands back.
                    return (TorveNor.ServiceLayer.Services.Accounts.Group[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllGroupsByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round((DateUtilities.Now() - callBeginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_profilerUUID);
            }
        }
        /// <summary>
        /// The id-only counterpart of GetAllGroupsByPath: it sends the same two arguments and
        /// expects string[] instead of Group[].
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string _profilerUUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDsByPath");
            
            System.ServiceModel.Channels.Binding binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string url = (this.Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            
            DateTime callBeginTime = DateUtilities.Now();
            
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerUUID);
                
                    
                  WCFCallInfo callInfo = new WCFCallInfo();
                    callInfo.ServiceUrl = url;
                    callInfo.MethodName = "GetAllGroupsIDsByPath";
                    // The recorded return type matches the System.String[] cast in the return
                    // statement below.
                    callInfo.ReturnType = typeof(System.String[]);

                    List<WCFCallParameterInfo> callParams = new List<WCFCallParameterInfo>();

                    var userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    callParams.Add(userContextParam);

                    var pathParam = new WCFCallParameterInfo("path", typeof(string), path);
                    callParams.Add(pathParam);
                    callInfo.ParameterInfos = callParams.ToArray();
                
                
                    return (System.String[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
                throw;
            }
            finally
            {
                // Logged after the call has ended in either outcome; the catch has already written
                // its error line first when the call threw.
                log.Debug("[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - callBeginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_profilerUUID);
            }
        }
        /// <summary>
        /// Returns the accounts associated with path as Account[]. Apart from the operation name
        /// and the return type, the request is built exactly like the group lookups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string _profilerUUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersByPath");
            
            System.ServiceModel.Channels.Binding binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string url = (this.Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            
            DateTime callBeginTime = DateUtilities.Now();
            
            try
            {
                log.Debug("[CLIENT] [GetAllUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerUUID);
                
                    
                  WCFCallInfo callInfo = new WCFCallInfo();
                    callInfo.ServiceUrl = url;
                    callInfo.MethodName = "GetAllUsersByPath";
                    // Account[] is recorded as the expected return type and matched by the cast in
                    // the return statement.
                    callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);

                    List<WCFCallParameterInfo> callParams = new List<WCFCallParameterInfo>();

                    var userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    callParams.Add(userContextParam);

                    var pathParam = new WCFCallParameterInfo("path", typeof(string), path);
                    callParams.Add(pathParam);
                    callInfo.ParameterInfos = callParams.ToArray();
                
                
                    // A null reply becomes a null Account[]; callers that iterate the result
                    // without a check would fail on it.
                    return (TorveNor.ServiceLayer.Services.Accounts.Account[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllUsersByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((DateUtilities.Now() - callBeginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_profilerUUID);
            }
        }
        /// <summary>
        /// Id-only counterpart of GetAllUsersByPath: it sends userContext and path and expects
        /// string[] back.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            string _profilerUUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDsByPath");
            
            System.ServiceModel.Channels.Binding binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string url = (this.Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            
            DateTime callBeginTime = DateUtilities.Now();
            
            try
            {
                log.Debug("[CLIENT] [GetAllUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerUUID);
                
                    
                  WCFCallInfo callInfo = new WCFCallInfo();
                    callInfo.ServiceUrl = url;
                    callInfo.MethodName = "GetAllUsersIDsByPath";
                    callInfo.ReturnType = typeof(System.String[]);

                    List<WCFCallParameterInfo> callParams = new List<WCFCallParameterInfo>();

                    var userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    callParams.Add(userContextParam);

                    var pathParam = new WCFCallParameterInfo("path", typeof(string), path);
                    callParams.Add(pathParam);
                    // Two entries are sent here, in the same order as GetAllUsersByPath.
                    callInfo.ParameterInfos = callParams.ToArray();
                
                
                    return (System.String[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - callBeginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_profilerUUID);
            }
        }
        /// <summary>
        /// Forwards a text search over entities with its fourteen filter arguments unchanged, in
        /// signature order. The client does no validation or defaulting, so, for example, a
        /// createdAfter later than createdBefore is sent exactly as given. The reply is cast to
        /// EntityHeaderData[].
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, Nullable<System.DateTime> createdBefore, Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, Nullable<System.DateTime> updatedAfter, Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
        {
            string _profilerUUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchEntities");
            
            System.ServiceModel.Channels.Binding binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string url = (this.Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            
            DateTime callBeginTime = DateUtilities.Now();
            
            try
            {
                log.Debug("[CLIENT] [SearchEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerUUID);
                
                    
                  WCFCallInfo callInfo = new WCFCallInfo();
                    callInfo.ServiceUrl = url;
                    callInfo.MethodName = "SearchEntities";
                    callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);

                    List<WCFCallParameterInfo> callParams = new List<WCFCallParameterInfo>();

                    var userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    callParams.Add(userContextParam);

                    // textToSearch is sent as is; a null or empty string is not replaced or
                    // rejected here.
                    var textToSearchParam = new WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
                    callParams.Add(textToSearchParam);

                    // The entity type array is passed by reference and records the array type, so
                    // a null array is still described as EntityTypeInfo[].
                    var entityTypeParam = new WCFCallParameterInfo("entityType", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), entityType);
                    callParams.Add(entityTypeParam);

                    // Boolean flags are boxed with typeof(bool); false is sent explicitly, never
                    // omitted.
                    var excludeHiddenParam = new WCFCallParameterInfo("excludeHidden", typeof(bool), excludeHidden);
                    callParams.Add(excludeHiddenParam);

                    var searchDescriptionParam = new WCFCallParameterInfo("searchDescription", typeof(bool), searchDescription);
                    callParams.Add(searchDescriptionParam);

                    // A Nullable with no value boxes to a null reference, so the explicit
                    // Nullable<DateTime> type is what tells the receiver which parameter type the
                    // null belongs to. The three other date filters below rely on the same rule.
                    var createdBeforeParam = new WCFCallParameterInfo("createdBefore", typeof(System.Nullable<System.DateTime>), createdBefore);
                    callParams.Add(createdBeforeParam);

                    var createdAfterParam = new WCFCallParameterInfo("createdAfter", typeof(System.Nullable<System.DateTime>), createdAfter);
                    callParams.Add(createdAfterParam);

                    var createdByMeParam = new WCFCallParameterInfo("createdByMe", typeof(bool), createdByMe);
                    callParams.Add(createdByMeParam);

                    var lastUpdatedByMeParam = new WCFCallParameterInfo("lastUpdatedByMe", typeof(bool), lastUpdatedByMe);
                    callParams.Add(lastUpdatedByMeParam);

                    var updatedAfterParam = new WCFCallParameterInfo("updatedAfter", typeof(System.Nullable<System.DateTime>), updatedAfter);
                    callParams.Add(updatedAfterParam);

                    var notUpdatedAfterParam = new WCFCallParameterInfo("notUpdatedAfter", typeof(System.Nullable<System.DateTime>), notUpdatedAfter);
                    callParams.Add(notUpdatedAfterParam);

                    // tags is sent as given, whether it is null, empty or contains duplicates.
                    var tagsParam = new WCFCallParameterInfo("tags", typeof(string[]), tags);
                    callParams.Add(tagsParam);

                    var rootFolderIdParam = new WCFCallParameterInfo("rootFolderId", typeof(string), rootFolderId);
                    callParams.Add(rootFolderIdParam);

                    // The nullable folder search type follows the same rule as the dates: when no
                    // value is supplied, only the recorded type remains.
                    var folderSearchTypeParam = new WCFCallParameterInfo("folderSearchType", typeof(System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType>), folderSearchType);
                    callParams.Add(folderSearchTypeParam);
                    // Fourteen entries, matching the fourteen method parameters one for one.
                    callInfo.ParameterInfos = callParams.ToArray();
                
                
                    // The cast targets EntityHeaderData[] from the ORMapper namespace, which is
                    // the same type recorded as ReturnType above.
                    return (TorveNor.Data.ORMapper.EntityHeaderData[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [SearchEntities] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [SearchEntities] [END] : " + Math.Round((DateUtilities.Now() - callBeginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_profilerUUID);
            }
        }
        /// <summary>
        /// Sends the same fourteen search arguments as SearchEntities plus desiredResultCount as
        /// the fifteenth and last. It expects PlatformEntityData[] back rather than entity headers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, Nullable<System.DateTime> createdBefore, Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, Nullable<System.DateTime> updatedAfter, Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount)
        {
            string _profilerUUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchPlatformEntity");
            
            System.ServiceModel.Channels.Binding binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string url = (this.Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            
            DateTime callBeginTime = DateUtilities.Now();
            
            try
            {
                log.Debug("[CLIENT] [SearchPlatformEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerUUID);
                
                    
                  WCFCallInfo callInfo = new WCFCallInfo();
                    callInfo.ServiceUrl = url;
                    callInfo.MethodName = "SearchPlatformEntity";
                    // The ReturnType differs from SearchEntities even though the arguments mostly
                    // match, so the two methods cannot share one call description.
                    callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[]);

                    List<WCFCallParameterInfo> callParams = new List<WCFCallParameterInfo>();

                    var userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    callParams.Add(userContextParam);

                    var textToSearchParam = new WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
                    callParams.Add(textToSearchParam);

                    var entityTypeParam = new WCFCallParameterInfo("entityType", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), entityType);
                    callParams.Add(entityTypeParam);

                    var excludeHiddenParam = new WCFCallParameterInfo("excludeHidden", typeof(bool), excludeHidden);
                    callParams.Add(excludeHiddenParam);

                    var searchDescriptionParam = new WCFCallParameterInfo("searchDescription", typeof(bool), searchDescription);
                    callParams.Add(searchDescriptionParam);

                    var createdBeforeParam = new WCFCallParameterInfo("createdBefore", typeof(System.Nullable<System.DateTime>), createdBefore);
                    callParams.Add(createdBeforeParam);

                    var createdAfterParam = new WCFCallParameterInfo("createdAfter", typeof(System.Nullable<System.DateTime>), createdAfter);
                    callParams.Add(createdAfterParam);

                    var createdByMeParam = new WCFCallParameterInfo("createdByMe", typeof(bool), createdByMe);
                    callParams.Add(createdByMeParam);

                    var lastUpdatedByMeParam = new WCFCallParameterInfo("lastUpdatedByMe", typeof(bool), lastUpdatedByMe);
                    callParams.Add(lastUpdatedByMeParam);

                    var updatedAfterParam = new WCFCallParameterInfo("updatedAfter", typeof(System.Nullable<System.DateTime>), updatedAfter);
                    callParams.Add(updatedAfterParam);

                    var notUpdatedAfterParam = new WCFCallParameterInfo("notUpdatedAfter", typeof(System.Nullable<System.DateTime>), notUpdatedAfter);
                    callParams.Add(notUpdatedAfterParam);

                    var tagsParam = new WCFCallParameterInfo("tags", typeof(string[]), tags);
                    callParams.Add(tagsParam);

                    var rootFolderIdParam = new WCFCallParameterInfo("rootFolderId", typeof(string), rootFolderId);
                    callParams.Add(rootFolderIdParam);

                    var folderSearchTypeParam = new WCFCallParameterInfo("folderSearchType", typeof(System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType>), folderSearchType);
                    callParams.Add(folderSearchTypeParam);

                    // The int is boxed and sent without a range check, so zero or a negative count
                    // goes to the service unchanged.
                    var desiredResultCountParam = new WCFCallParameterInfo("desiredResultCount", typeof(int), desiredResultCount);
                    callParams.Add(desiredResultCountParam);
                    // Fifteen entries; desiredResultCount must stay last to keep the array in
                    // signature order.
                    callInfo.ParameterInfos = callParams.ToArray();
                
                
                    // The result is cast to PlatformEntityData[]; a null reply passes through as
                    // null.
                    return (TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [SearchPlatformEntity] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [SearchPlatformEntity] [END] : " + Math.Round((DateUtilities.Now() - callBeginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_profilerUUID);
            }
        }

        /// <summary>
        /// Looks up the id of the given systemFolder and returns a single string rather than an
        /// array.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
        {
            string _profilerUUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSystemFolderID");
            
            System.ServiceModel.Channels.Binding binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string url = (this.Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            
            DateTime callBeginTime = DateUtilities.Now();
            
            try
            {
                log.Debug("[CLIENT] [GetSystemFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(_profilerUUID);
                
                    
                  WCFCallInfo callInfo = new WCFCallInfo();
                    callInfo.ServiceUrl = url;
                    callInfo.MethodName = "GetSystemFolderID";
                    // System.String is recorded here and matched by the cast in the return
                    // statement. If the reply were not a string, the cast would throw and be
                    // logged by the catch.
                    callInfo.ReturnType = typeof(System.String);

                    List<WCFCallParameterInfo> callParams = new List<WCFCallParameterInfo>();

                    var userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    callParams.Add(userContextParam);

                    // The systemFolder value is recorded with its declared SystemFolder type
                    // alongside the user context.
                    var systemFolderParam = new WCFCallParameterInfo("systemFolder", typeof(TorveNor.ServiceLayer.Services.Folder.SystemFolder), systemFolder);
                    callParams.Add(systemFolderParam);
                    callInfo.ParameterInfos = callParams.ToArray();
                
                
                    // Casting a null reply to string yields null, so a missing folder id reaches
                    // the caller as null without any exception from this method.
                    return (System.String)WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetSystemFolderID] error calling");
                throw;
            }
            finally
            {
                // As in every method here, the end log and the Done call share the finally block,
                // so each call that got past the setup lines produces exactly one end record.
                log.Debug("[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((DateUtilities.Now() - callBeginTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_profilerUUID);
            }
        }
    }
}
