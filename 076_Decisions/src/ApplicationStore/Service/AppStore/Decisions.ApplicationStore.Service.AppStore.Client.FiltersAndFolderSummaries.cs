/*
 * Forwards eleven folder, filter and entity queries to the remote application store service,
 * adding no logic of its own. Every method follows the same steps. It opens a profiler record and
 * picks the endpoint from the instance's Url or the factory's base address. It then packs its
 * arguments as named, typed parameter descriptions into a call description, hands that to
 * WCFCallHelper.MakeWCFCall, and casts the returned object to its declared result type. Failures
 * are logged and rethrown unchanged, and a finally block logs the elapsed time and closes the
 * profiler record on success and failure alike. The methods share only the instance's Url and log
 * members and the static factory, profiler and helper they all call.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Report;
using TorveNor.Net;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using Decisions.ApplicationStore.Service.AppStore;
using System.ServiceModel.Channels;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Asks the service for entity headers, passing the user context, the entity types, the
        /// folder id and the filter names. Nothing is checked or filtered here, so null arguments
        /// and empty arrays are forwarded exactly as given. Whatever array the helper returns, null
        /// included, reaches the caller unchanged.
        /// </summary>
        public virtual global::TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String[] filterNames)
        {
            // The tracking id is created before the try block, so if CreateApiCall itself throws,
            // no error log, timing log or Done call follows. Once execution enters the try, the
            // finally block hands this same id to Done.
            string __cpTrackingId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetEntitiesWithFilters");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            String url;

            // Url takes priority when set. Otherwise the address is the factory's base address
            // with the service name appended directly and no separator added, so a BaseUrl of
            // "svc/" yields "svc/ApplicationStoreService". Only null falls back, so an empty but
            // non-null Url is used as it stands.
            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else
            {
                url = Url;
            }
            // The start time is taken before the try so the finally block measures the whole call,
            // including argument packing and the remote round trip, whether the call returns or
            // throws.
            var __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetEntitiesWithFilters] calling");
                // CallingApi marks the start of the remote work for this tracking id. It runs
                // after the endpoint is chosen and the start time taken, so on a normal path
                // CreateApiCall, CallingApi and Done are called in that order.
                ClientsProfiler.CallingApi(__cpTrackingId);
				// The remote method name and the return type are written as a literal and a typeof
				// rather than derived from this method. Renaming the method or changing its return
				// type does not carry over to them, nor to the log tags.
				var __wcfCallInfo = new WCFCallInfo();
                    __wcfCallInfo.ServiceUrl = url;
                    __wcfCallInfo.MethodName = "GetEntitiesWithFilters";
                    __wcfCallInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
                    // One parameter description is added per argument, in signature order. Each
                    // holds the parameter name as a string, its declared type and the value passed
                    // in.
                    var __wcfMyParamInfos = new List<WCFCallParameterInfo>();
                    var __wcfMyParamInfoUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoUserContext);
                    var __wcfMyParamInfoTypes = new WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoTypes);
                    var __wcfMyParamInfoFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoFolderId);
                    var __wcfMyParamInfoFilterNames = new WCFCallParameterInfo("filterNames", typeof(System.String[]), filterNames);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoFilterNames);
                    // ToArray copies the list into a new array, so the call description holds its
                    // own array of parameter descriptions rather than the list.
                    __wcfCallInfo.ParameterInfos = __wcfMyParamInfos.ToArray();
                    // The helper returns an object, and this cast is checked at run time. A result
                    // of another type throws InvalidCastException inside the try, where it is
                    // logged and rethrown like any remote failure.
                    return (TorveNor.Data.ORMapper.EntityHeaderData[])WCFCallHelper.MakeWCFCall(__wcfCallInfo);
            }
            catch (Exception e)
            {
                // Any exception, whether from the helper or from the cast, is logged with this
                // method's tag. The bare throw then rethrows it with its original stack trace, so
                // callers see the same exception the helper or cast raised.
                log.Error(e, "[CLIENT] [GetEntitiesWithFilters] error calling");
                throw;
            } finally {
                // Elapsed time is rounded to two decimals using Math.Round's default
                // round-half-to-even rule, so 1.2349 s logs as "1.23s" and 0.125 s as "0.12s".
                // This line runs before the profiler record is closed.
                log.Debug("[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                // Done closes the record opened by CreateApiCall with the same id, so the record
                // spans from before the endpoint is chosen until after the timing log.
                ClientsProfiler.Done(__cpTrackingId);
            }
        }
        /// <summary>
        /// Follows the same steps as GetEntitiesWithFilters but takes no folder id. Only the user
        /// context, entity types and filter names are sent, in that order, and the returned
        /// FolderForTree array is passed through as received.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetRootFoldersWithFilters(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String[] filterNames)
        {
            string __cpTrackingId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootFoldersWithFilters");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            String url;

            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else
            {
                url = Url;
            }
            var __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                // The debug "calling" entry is written before the profiler is told the call is
                // starting. If CallingApi then throws, that exception is still caught below and
                // the finally block still runs.
                log.Debug("[CLIENT] [GetRootFoldersWithFilters] calling");
                ClientsProfiler.CallingApi(__cpTrackingId);
				var __wcfCallInfo = new WCFCallInfo();
                    __wcfCallInfo.ServiceUrl = url;
                    __wcfCallInfo.MethodName = "GetRootFoldersWithFilters";
                    __wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                    var __wcfMyParamInfos = new List<WCFCallParameterInfo>();
                    var __wcfMyParamInfoUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoUserContext);
                    var __wcfMyParamInfoTypes = new WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoTypes);
                    var __wcfMyParamInfoFilterNames = new WCFCallParameterInfo("filterNames", typeof(System.String[]), filterNames);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoFilterNames);
                    __wcfCallInfo.ParameterInfos = __wcfMyParamInfos.ToArray();
                    // A null result casts cleanly to an array type and comes back as null, so
                    // callers see either null or an array, possibly empty.
                    return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[])WCFCallHelper.MakeWCFCall(__wcfCallInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetRootFoldersWithFilters] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(__cpTrackingId);
            }
        }
        /// <summary>
        /// Takes the same four arguments as GetEntitiesWithFilters in the same order. It differs
        /// only in the remote method name and in casting the reply to FolderForTree[] instead of
        /// EntityHeaderData[].
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersWithFilters(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String[] filterNames)
        {
            string __cpTrackingId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFoldersWithFilters");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            String url;

            if (Url == null)
            {
                // The fallback address is rebuilt on every call. A change to
                // ServiceClientFactory.BaseUrl therefore affects the next call of any method here
                // whose instance has no Url set.
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else
            {
                url = Url;
            }
            var __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetSubFoldersWithFilters] calling");
                ClientsProfiler.CallingApi(__cpTrackingId);
				var __wcfCallInfo = new WCFCallInfo();
                    __wcfCallInfo.ServiceUrl = url;
                    __wcfCallInfo.MethodName = "GetSubFoldersWithFilters";
                    __wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                    var __wcfMyParamInfos = new List<WCFCallParameterInfo>();
                    var __wcfMyParamInfoUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoUserContext);
                    var __wcfMyParamInfoTypes = new WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoTypes);
                    // folderId is forwarded as a plain string with no trimming, validation or null
                    // check, so an empty or null id reaches the helper unchanged.
                    var __wcfMyParamInfoFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoFolderId);
                    var __wcfMyParamInfoFilterNames = new WCFCallParameterInfo("filterNames", typeof(System.String[]), filterNames);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoFilterNames);
                    __wcfCallInfo.ParameterInfos = __wcfMyParamInfos.ToArray();
                    return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[])WCFCallHelper.MakeWCFCall(__wcfCallInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetSubFoldersWithFilters] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(__cpTrackingId);
            }
        }
        /// <summary>
        /// Returns the service's boolean answer for one entity id against the given filter names.
        /// Unlike the array-returning methods, the result is a value type, so the cast below
        /// unboxes and cannot yield null.
        /// </summary>
        public virtual System.Boolean FilterEntity(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String[] filterNames)
        {
            string __cpTrackingId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "FilterEntity");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            String url;

            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else
            {
                url = Url;
            }
            var __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [FilterEntity] calling");
                ClientsProfiler.CallingApi(__cpTrackingId);
				var __wcfCallInfo = new WCFCallInfo();
                    __wcfCallInfo.ServiceUrl = url;
                    __wcfCallInfo.MethodName = "FilterEntity";
                    // The return type recorded for the helper is System.Boolean itself, matching
                    // the unboxing cast at the end of the try.
                    __wcfCallInfo.ReturnType = typeof(System.Boolean);
                    var __wcfMyParamInfos = new List<WCFCallParameterInfo>();
                    var __wcfMyParamInfoUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoUserContext);
                    var __wcfMyParamInfoEntityId = new WCFCallParameterInfo("entityId", typeof(System.String), entityId);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoEntityId);
                    var __wcfMyParamInfoFilterNames = new WCFCallParameterInfo("filterNames", typeof(System.String[]), filterNames);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoFilterNames);
                    __wcfCallInfo.ParameterInfos = __wcfMyParamInfos.ToArray();
                    // Unboxing to bool throws NullReferenceException if the helper returns null,
                    // and InvalidCastException if it returns a boxed value of another type. Either
                    // is caught, logged and rethrown, so the caller never gets a default false in
                    // place of a missing answer.
                    return (System.Boolean)WCFCallHelper.MakeWCFCall(__wcfCallInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [FilterEntity] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [FilterEntity] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(__cpTrackingId);
            }
        }
        /// <summary>
        /// Sends the action types, the array of EntityTypeAndId values and the SpecifiedGroupAction
        /// object, after the user context and in signature order. It returns the single GroupAction
        /// object the helper yields.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.GroupAction GetActionBySpecifiedGroupAction(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, global::TorveNor.Design.Report.SpecifiedGroupAction specifiedGroupAction)
        {
            string __cpTrackingId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetActionBySpecifiedGroupAction");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            String url;

            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else
            {
                url = Url;
            }
            var __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetActionBySpecifiedGroupAction] calling");
                ClientsProfiler.CallingApi(__cpTrackingId);
				var __wcfCallInfo = new WCFCallInfo();
                    __wcfCallInfo.ServiceUrl = url;
                    __wcfCallInfo.MethodName = "GetActionBySpecifiedGroupAction";
                    __wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.GroupAction);
                    var __wcfMyParamInfos = new List<WCFCallParameterInfo>();
                    var __wcfMyParamInfoUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoUserContext);
                    var __wcfMyParamInfoActionTypes = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoActionTypes);
                    var __wcfMyParamInfoEntities = new WCFCallParameterInfo("entities", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]), entities);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoEntities);
                    // The declared type recorded here comes from typeof, not from the argument's
                    // runtime type, so an instance of a derived class is still described as
                    // SpecifiedGroupAction.
                    var __wcfMyParamInfoSpecifiedGroupAction = new WCFCallParameterInfo("specifiedGroupAction", typeof(TorveNor.Design.Report.SpecifiedGroupAction), specifiedGroupAction);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoSpecifiedGroupAction);
                    __wcfCallInfo.ParameterInfos = __wcfMyParamInfos.ToArray();
                    // This is a single-object cast rather than an array cast, and a null reply
                    // passes through it to the caller.
                    return (TorveNor.ServiceLayer.Services.Folder.GroupAction)WCFCallHelper.MakeWCFCall(__wcfCallInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetActionBySpecifiedGroupAction] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetActionBySpecifiedGroupAction] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(__cpTrackingId);
            }
        }
        /// <summary>
        /// Fetches a FolderState array for one folder, sending only the user context and the folder
        /// id.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderState[] GetFolderStates(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string __cpTrackingId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderStates");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            String url;

            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else
            {
                url = Url;
            }
            var __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderStates] calling");
                ClientsProfiler.CallingApi(__cpTrackingId);
				var __wcfCallInfo = new WCFCallInfo();
                    __wcfCallInfo.ServiceUrl = url;
                    __wcfCallInfo.MethodName = "GetFolderStates";
                    __wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderState[]);
                    var __wcfMyParamInfos = new List<WCFCallParameterInfo>();
                    var __wcfMyParamInfoUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoUserContext);
                    // This method and the three after it each send exactly these two parameters,
                    // userContext then folderId, with the folder id under that spelling.
                    var __wcfMyParamInfoFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoFolderId);
                    __wcfCallInfo.ParameterInfos = __wcfMyParamInfos.ToArray();
                    return (TorveNor.ServiceLayer.Services.Folder.FolderState[])WCFCallHelper.MakeWCFCall(__wcfCallInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetFolderStates] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetFolderStates] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(__cpTrackingId);
            }
        }
        /// <summary>
        /// Returns a boolean from the service for the given folder. As with FilterEntity, a null or
        /// wrongly typed reply surfaces as an exception rather than as false.
        /// </summary>
        public virtual System.Boolean ShowFolderInSession(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string __cpTrackingId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ShowFolderInSession");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            String url;

            if (Url == null)
            {
                // The same base-address fallback applies here. If BaseUrl is null, string
                // concatenation treats it as empty, and the address becomes just
                // "ApplicationStoreService".
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else
            {
                url = Url;
            }
            var __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [ShowFolderInSession] calling");
                ClientsProfiler.CallingApi(__cpTrackingId);
				var __wcfCallInfo = new WCFCallInfo();
                    __wcfCallInfo.ServiceUrl = url;
                    __wcfCallInfo.MethodName = "ShowFolderInSession";
                    __wcfCallInfo.ReturnType = typeof(System.Boolean);
                    var __wcfMyParamInfos = new List<WCFCallParameterInfo>();
                    var __wcfMyParamInfoUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoUserContext);
                    var __wcfMyParamInfoFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoFolderId);
                    __wcfCallInfo.ParameterInfos = __wcfMyParamInfos.ToArray();
                    return (System.Boolean)WCFCallHelper.MakeWCFCall(__wcfCallInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [ShowFolderInSession] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [ShowFolderInSession] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(__cpTrackingId);
            }
        }
        /// <summary>
        /// Returns the FolderLookAndFeelContext the helper produces for one folder. The method
        /// neither caches nor alters it, so every call goes through the helper again.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderLookAndFeelContext GetLookAndFeel(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string __cpTrackingId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetLookAndFeel");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            String url;

            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else
            {
                url = Url;
            }
            var __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetLookAndFeel] calling");
                ClientsProfiler.CallingApi(__cpTrackingId);
				var __wcfCallInfo = new WCFCallInfo();
                    __wcfCallInfo.ServiceUrl = url;
                    __wcfCallInfo.MethodName = "GetLookAndFeel";
                    __wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderLookAndFeelContext);
                    var __wcfMyParamInfos = new List<WCFCallParameterInfo>();
                    var __wcfMyParamInfoUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoUserContext);
                    var __wcfMyParamInfoFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoFolderId);
                    __wcfCallInfo.ParameterInfos = __wcfMyParamInfos.ToArray();
                    // The reply is cast to FolderLookAndFeelContext with no further processing. A
                    // null reply reaches the caller as null, and a reply of another type throws
                    // inside the try.
                    return (TorveNor.ServiceLayer.Services.Folder.FolderLookAndFeelContext)WCFCallHelper.MakeWCFCall(__wcfCallInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetLookAndFeel] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetLookAndFeel] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(__cpTrackingId);
            }
        }
        /// <summary>
        /// Returns one FolderForTree for a folder id rather than an array, using the same
        /// single-object cast as GetLookAndFeel.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByIdForMobile(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string __cpTrackingId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderForTreeByIdForMobile");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            String url;

            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else
            {
                url = Url;
            }
            var __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderForTreeByIdForMobile] calling");
                ClientsProfiler.CallingApi(__cpTrackingId);
				var __wcfCallInfo = new WCFCallInfo();
                    __wcfCallInfo.ServiceUrl = url;
                    __wcfCallInfo.MethodName = "GetFolderForTreeByIdForMobile";
                    // The recorded return type is a single FolderForTree, not the FolderForTree[]
                    // used by the two folder filter methods, so the same result class comes back
                    // in different shapes depending on the method called.
                    __wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree);
                    var __wcfMyParamInfos = new List<WCFCallParameterInfo>();
                    var __wcfMyParamInfoUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoUserContext);
                    var __wcfMyParamInfoFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoFolderId);
                    __wcfCallInfo.ParameterInfos = __wcfMyParamInfos.ToArray();
                    return (TorveNor.ServiceLayer.Services.Folder.FolderForTree)WCFCallHelper.MakeWCFCall(__wcfCallInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetFolderForTreeByIdForMobile] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetFolderForTreeByIdForMobile] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(__cpTrackingId);
            }
        }
        /// <summary>
        /// Sends the folder id under the name "folderID", spelled as in this method's signature
        /// rather than the "folderId" used by the earlier methods. In each method the name string
        /// given to WCFCallParameterInfo matches that method's own parameter name.
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
        {
            string __cpTrackingId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderSummary");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            String url;

            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else
            {
                url = Url;
            }
            var __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderSummary] calling");
                ClientsProfiler.CallingApi(__cpTrackingId);
				var __wcfCallInfo = new WCFCallInfo();
                    __wcfCallInfo.ServiceUrl = url;
                    __wcfCallInfo.MethodName = "GetFolderSummary";
                    __wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderSummary[]);
                    var __wcfMyParamInfos = new List<WCFCallParameterInfo>();
                    var __wcfMyParamInfoUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoUserContext);
                    // The string "folderID" and the parameter folderID are kept identical, so
                    // renaming the parameter means changing the string too.
                    var __wcfMyParamInfoFolderID = new WCFCallParameterInfo("folderID", typeof(System.String), folderID);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoFolderID);
                    __wcfCallInfo.ParameterInfos = __wcfMyParamInfos.ToArray();
                    return (TorveNor.ServiceLayer.Services.Folder.FolderSummary[])WCFCallHelper.MakeWCFCall(__wcfCallInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetFolderSummary] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetFolderSummary] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(__cpTrackingId);
            }
        }
        /// <summary>
        /// Mirrors GetFolderSummary, including the "folderID" parameter name, but targets the
        /// remote GetFolderStateSummary operation and casts the reply to FolderStateSummary[].
        /// </summary>
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
        {
            string __cpTrackingId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderStateSummary");
            Binding binding;
            if (Binding == null)
            {
                binding = ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            String url;

            if (Url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else
            {
                url = Url;
            }
            var __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderStateSummary] calling");
                ClientsProfiler.CallingApi(__cpTrackingId);
				var __wcfCallInfo = new WCFCallInfo();
                    __wcfCallInfo.ServiceUrl = url;
                    __wcfCallInfo.MethodName = "GetFolderStateSummary";
                    __wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[]);
                    var __wcfMyParamInfos = new List<WCFCallParameterInfo>();
                    var __wcfMyParamInfoUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoUserContext);
                    var __wcfMyParamInfoFolderID = new WCFCallParameterInfo("folderID", typeof(System.String), folderID);
                    __wcfMyParamInfos.Add(__wcfMyParamInfoFolderID);
                    __wcfCallInfo.ParameterInfos = __wcfMyParamInfos.ToArray();
                    return (TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])WCFCallHelper.MakeWCFCall(__wcfCallInfo);
            }
            catch (Exception e)
            {
                // The error entry names GetFolderStateSummary so that its failures can be told
                // apart from GetFolderSummary's, whose arguments are the same.
                log.Error(e, "[CLIENT] [GetFolderStateSummary] error calling");
                throw;
            } finally {
                // As in every method here, the timing entry and the Done call sit in the finally
                // block, so a thrown exception still ends the profiler record started by
                // CreateApiCall.
                log.Debug("[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(__cpTrackingId);
            }
        }
    }
}
