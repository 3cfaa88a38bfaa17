/*
 * Client-side proxy methods that forward folder-tree, filter, group-action, folder-state,
 * look-and-feel and folder-summary requests to a remote contract service. Every method follows one
 * path. It opens a profiler entry and resolves the endpoint URL from the instance Url, or from the
 * factory base URL plus "ContractService" when Url is null. It then starts a timer, describes the
 * call as a WCFCallInfo with a method-name string, a return type and named, typed parameters in
 * signature order, and hands that to WCFCallHelper.MakeWCFCall, casting the object it returns.
 * Failures are logged and rethrown unchanged, and a finally block logs the elapsed seconds and
 * closes the profiler entry. The methods share only the instance Url and log members and need no
 * particular calling order among themselves.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ContractServiceClient
        
    {
        /// <summary>
        /// Asks the remote GetRootFoldersWithFilters operation for top-level folders limited to the
        /// given entity types and named filters, and returns whatever FolderForTree array comes
        /// back. Nothing is checked, filtered or cached locally: a null or empty types or
        /// filterNames array is forwarded exactly as passed, and the result is not inspected before
        /// it is returned. Being virtual, a subclass can replace the whole remote call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
        {
            // The profiler id is created before the try block so that the finally block can reach
            // it. If CreateApiCall itself throws, no error is logged and Done is never called,
            // because the try has not started yet.
            string __clientsprofiler_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetRootFoldersWithFilters");System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null))
            {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                __binding = this.Binding;
            }
            string __url;
            // The instance Url wins whenever it is non-null, so an empty string is used as the URL
            // as-is. Only a null Url falls back to BaseUrl + "ContractService", which is plain
            // concatenation with no separator inserted. For example, a base ending in "/services/"
            // yields ".../services/ContractService", while a base without the trailing slash
            // yields ".../servicesContractService".
            if ((this.Url == null))
            {
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                __url = this.Url;
            }
            // The start time is taken before the try, so the reported duration covers the debug
            // log, the profiler notification, building the call description and the remote call
            // itself, not only the network round trip.
            System.DateTime timer = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetRootFoldersWithFilters] calling");
                // The profiler sees three steps per call in a fixed order: CreateApiCall before
                // the try, CallingApi here just before the request is built, and Done in the
                // finally block whether the call succeeds or throws.
                TorveNor.ClientsProfiler.CallingApi(__clientsprofiler_api_call_id);
                TorveNor.Net.WCFCallInfo wcfInfo = new TorveNor.Net.WCFCallInfo();
                wcfInfo.ServiceUrl = __url;
                // The method name is a string literal repeated in the profiler registration, the
                // three log messages and here. Renaming the C# method changes none of them, and
                // this copy is the one handed to MakeWCFCall to pick the remote operation.
                wcfInfo.MethodName = "GetRootFoldersWithFilters";
                // ReturnType is set to the same type the result is cast to below, so the two must
                // be changed together if the operation's result type ever changes.
                wcfInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // Each parameter carries its name, a declared type and the value as separate
                // pieces. The type therefore comes from the signature rather than from the value,
                // so it is still known when the value is null, and a subclass instance of
                // AbstractUserContext is still described as AbstractUserContext.
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo typesParameter = new TorveNor.Net.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                parameters.Add(typesParameter);
                TorveNor.Net.WCFCallParameterInfo filterNamesParameter = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                parameters.Add(filterNamesParameter);
                // ToArray keeps insertion order, so the parameters reach MakeWCFCall in the order
                // they were added: userContext, types, filterNames, matching the method signature.
                wcfInfo.ParameterInfos = parameters.ToArray();
                // MakeWCFCall returns an object that is cast to the array type. A null result
                // simply returns null to the caller. A result of any other type raises
                // InvalidCastException, which the catch below logs and rethrows like any transport
                // failure.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfInfo)));
            }
            catch (System.Exception ex)
            {
                // Every exception is logged with its details and then rethrown with a bare throw,
                // so callers receive the original exception type and stack trace. The finally
                // block still runs afterwards, so the error line always precedes the END line for
                // a failed call.
                log.Error(ex, "[CLIENT] [GetRootFoldersWithFilters] error calling");
                throw;
            }
            finally
            {
                // The elapsed time is rounded to two decimals before logging. For example, 1.23456
                // seconds becomes "1.23s". Math.Round with no mode rounds halves to even, so an
                // elapsed 0.125 seconds is logged as "0.12s".
                log.Debug(("[CLIENT] [GetRootFoldersWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timer).TotalSeconds, 2) + "s"));
                // Because Done sits in finally, every call that reached the try closes its
                // profiler entry exactly once, whether it returned a value or threw.
                TorveNor.ClientsProfiler.Done(__clientsprofiler_api_call_id);
            }
        }
        
        /// <summary>
        /// Same flow as GetRootFoldersWithFilters, but aimed at the children of one folder. It adds
        /// folderId as a third argument between types and filterNames and returns the remote
        /// FolderForTree array unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            string __clientsprofiler_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSubFoldersWithFilters");System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null))
            {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null))
            {
                // Same URL rule as every method here: a null Url means BaseUrl with
                // "ContractService" appended directly, and any non-null Url, even an empty one, is
                // used verbatim.
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                __url = this.Url;
            }
            System.DateTime timer = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetSubFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(__clientsprofiler_api_call_id);
                TorveNor.Net.WCFCallInfo wcfInfo = new TorveNor.Net.WCFCallInfo();
                wcfInfo.ServiceUrl = __url;
                wcfInfo.MethodName = "GetSubFoldersWithFilters";
                wcfInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo typesParameter = new TorveNor.Net.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                parameters.Add(typesParameter);
                // folderId is declared as typeof(string), so a null id is still sent as a typed
                // string parameter. No check is made that it names an existing folder.
                TorveNor.Net.WCFCallParameterInfo folderIdParameter = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(folderIdParameter);
                TorveNor.Net.WCFCallParameterInfo filterNamesParameter = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                parameters.Add(filterNamesParameter);
                // The four parameters arrive at MakeWCFCall as userContext, types, folderId,
                // filterNames. Reordering the Add calls changes that order even though the
                // signature stays the same.
                wcfInfo.ParameterInfos = parameters.ToArray();
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetSubFoldersWithFilters] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetSubFoldersWithFilters] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timer).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(__clientsprofiler_api_call_id);
            }
        }

        /// <summary>
        /// Asks the service whether one entity, identified only by its string id, satisfies the
        /// named filters, and returns the service's bool answer as-is. No default is substituted
        /// when the call fails.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames)
        {
            string __clientsprofiler_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "FilterEntity");System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null))
            {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null))
            {
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                __url = this.Url;
            }
            System.DateTime timer = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [FilterEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(__clientsprofiler_api_call_id);
                TorveNor.Net.WCFCallInfo wcfInfo = new TorveNor.Net.WCFCallInfo();
                wcfInfo.ServiceUrl = __url;
                wcfInfo.MethodName = "FilterEntity";
                // The return type is declared as bool so that MakeWCFCall is told to expect a
                // value type rather than an array or object.
                wcfInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo entityIdParameter = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(string), entityId);
                parameters.Add(entityIdParameter);
                TorveNor.Net.WCFCallParameterInfo filterNamesParameter = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                parameters.Add(filterNamesParameter);
                wcfInfo.ParameterInfos = parameters.ToArray();
                // The cast here unboxes an object. A null result raises NullReferenceException,
                // and a boxed value of another type raises InvalidCastException. Both pass through
                // the catch below, so callers never silently get false from a failed or empty
                // reply.
                return ((bool)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfInfo)));
            }
            catch (System.Exception ex)
            {
                // Logged under the FilterEntity tag, so a failure can be told apart from the
                // folder calls that share this URL and profiler interface name.
                log.Error(ex, "[CLIENT] [FilterEntity] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [FilterEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timer).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(__clientsprofiler_api_call_id);
            }
        }
        
        /// <summary>
        /// Resolves one GroupAction for a set of entities from the allowed action types and a
        /// SpecifiedGroupAction. This is the only method here with four domain arguments besides
        /// userContext: actionTypes, entities and specifiedGroupAction. The single object the
        /// service returns is passed back without inspection.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction GetActionBySpecifiedGroupAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, TorveNor.Design.Report.SpecifiedGroupAction specifiedGroupAction)
        {
            string __clientsprofiler_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetActionBySpecifiedGroupAction");System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null))
            {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null))
            {
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                __url = this.Url;
            }
            System.DateTime timer = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetActionBySpecifiedGroupAction] calling");
                TorveNor.ClientsProfiler.CallingApi(__clientsprofiler_api_call_id);
                TorveNor.Net.WCFCallInfo wcfInfo = new TorveNor.Net.WCFCallInfo();
                wcfInfo.ServiceUrl = __url;
                wcfInfo.MethodName = "GetActionBySpecifiedGroupAction";
                wcfInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.GroupAction);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo actionTypesParameter = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                parameters.Add(actionTypesParameter);
                TorveNor.Net.WCFCallParameterInfo entitiesParameter = new TorveNor.Net.WCFCallParameterInfo("entities", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]), entities);
                parameters.Add(entitiesParameter);
                // The declared type comes from the Design.Report namespace, unlike the other
                // parameters, which come from the service layer. It is still described by that
                // declared type even when the argument is null.
                TorveNor.Net.WCFCallParameterInfo specifiedGroupActionParameter = new TorveNor.Net.WCFCallParameterInfo("specifiedGroupAction", typeof(TorveNor.Design.Report.SpecifiedGroupAction), specifiedGroupAction);
                parameters.Add(specifiedGroupActionParameter);
                wcfInfo.ParameterInfos = parameters.ToArray();
                // A single reference result: a null reply returns null, and a reply of another
                // type throws InvalidCastException into the catch below.
                return ((TorveNor.ServiceLayer.Services.Folder.GroupAction)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetActionBySpecifiedGroupAction] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetActionBySpecifiedGroupAction] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timer).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(__clientsprofiler_api_call_id);
            }
        }
        
        /// <summary>
        /// Returns the array of FolderState values the service reports for one folder. Only
        /// userContext and folderId are sent, so nothing narrows the states on the client side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderState[] GetFolderStates(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string __clientsprofiler_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderStates");System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null))
            {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null))
            {
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                __url = this.Url;
            }
            System.DateTime timer = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderStates] calling");
                TorveNor.ClientsProfiler.CallingApi(__clientsprofiler_api_call_id);
                TorveNor.Net.WCFCallInfo wcfInfo = new TorveNor.Net.WCFCallInfo();
                wcfInfo.ServiceUrl = __url;
                wcfInfo.MethodName = "GetFolderStates";
                wcfInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderState[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo folderIdParameter = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(folderIdParameter);
                wcfInfo.ParameterInfos = parameters.ToArray();
                // A null array from the service is returned as null rather than as an empty array,
                // so callers iterating the result must allow for null.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderState[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetFolderStates] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetFolderStates] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timer).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(__clientsprofiler_api_call_id);
            }
        }
        
        /// <summary>
        /// Returns the service's yes-or-no answer for whether one folder should be shown in the
        /// current session. It uses the same two-parameter shape as GetFolderStates with a bool
        /// result.
        /// </summary>
        public virtual bool ShowFolderInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string __clientsprofiler_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "ShowFolderInSession");System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null))
            {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null))
            {
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                __url = this.Url;
            }
            System.DateTime timer = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [ShowFolderInSession] calling");
                TorveNor.ClientsProfiler.CallingApi(__clientsprofiler_api_call_id);
                TorveNor.Net.WCFCallInfo wcfInfo = new TorveNor.Net.WCFCallInfo();
                wcfInfo.ServiceUrl = __url;
                wcfInfo.MethodName = "ShowFolderInSession";
                wcfInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo folderIdParameter = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(folderIdParameter);
                wcfInfo.ParameterInfos = parameters.ToArray();
                // As with FilterEntity, this unboxes the result: a null reply throws
                // NullReferenceException instead of returning false, and the catch logs and
                // rethrows it.
                return ((bool)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [ShowFolderInSession] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [ShowFolderInSession] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timer).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(__clientsprofiler_api_call_id);
            }
        }
        
        /// <summary>
        /// Fetches the FolderLookAndFeelContext for one folder and returns it as-is. The object is
        /// not cached, so each call repeats the remote round trip and writes its own profiler entry
        /// and timing log.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderLookAndFeelContext GetLookAndFeel(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string __clientsprofiler_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetLookAndFeel");System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null))
            {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null))
            {
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                __url = this.Url;
            }
            System.DateTime timer = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetLookAndFeel] calling");
                TorveNor.ClientsProfiler.CallingApi(__clientsprofiler_api_call_id);
                TorveNor.Net.WCFCallInfo wcfInfo = new TorveNor.Net.WCFCallInfo();
                wcfInfo.ServiceUrl = __url;
                wcfInfo.MethodName = "GetLookAndFeel";
                wcfInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderLookAndFeelContext);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo folderIdParameter = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(folderIdParameter);
                wcfInfo.ParameterInfos = parameters.ToArray();
                // A null reply is returned as null. A reply of an unexpected type throws
                // InvalidCastException, which is logged under the GetLookAndFeel tag and rethrown.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderLookAndFeelContext)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetLookAndFeel] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetLookAndFeel] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timer).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(__clientsprofiler_api_call_id);
            }
        }
        
        /// <summary>
        /// Returns a single FolderForTree for one folder id, unlike GetRootFoldersWithFilters and
        /// GetSubFoldersWithFilters, which return arrays. No type or filter arguments are sent,
        /// only userContext and folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByIdForMobile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string __clientsprofiler_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderForTreeByIdForMobile");System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null))
            {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null))
            {
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                __url = this.Url;
            }
            System.DateTime timer = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderForTreeByIdForMobile] calling");
                TorveNor.ClientsProfiler.CallingApi(__clientsprofiler_api_call_id);
                TorveNor.Net.WCFCallInfo wcfInfo = new TorveNor.Net.WCFCallInfo();
                wcfInfo.ServiceUrl = __url;
                wcfInfo.MethodName = "GetFolderForTreeByIdForMobile";
                // ReturnType is the element type, not an array type. This must stay aligned with
                // the non-array cast below, or every successful call will fail in the cast.
                wcfInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo folderIdParameter = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(folderIdParameter);
                wcfInfo.ParameterInfos = parameters.ToArray();
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree)(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetFolderForTreeByIdForMobile] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetFolderForTreeByIdForMobile] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timer).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(__clientsprofiler_api_call_id);
            }
        }
        
        /// <summary>
        /// Returns the FolderSummary array the service builds for one folder, using only the user
        /// context and the folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string __clientsprofiler_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderSummary");System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null))
            {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null))
            {
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                __url = this.Url;
            }
            System.DateTime timer = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(__clientsprofiler_api_call_id);
                TorveNor.Net.WCFCallInfo wcfInfo = new TorveNor.Net.WCFCallInfo();
                wcfInfo.ServiceUrl = __url;
                wcfInfo.MethodName = "GetFolderSummary";
                wcfInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderSummary[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParameter);
                // This parameter is named "folderID" with a capital D, unlike "folderId" in the
                // methods above. The literal is handed to WCFCallParameterInfo exactly as written,
                // so changing its casing changes the name MakeWCFCall receives.
                TorveNor.Net.WCFCallParameterInfo folderIDParameter = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
                parameters.Add(folderIDParameter);
                wcfInfo.ParameterInfos = parameters.ToArray();
                // The result is cast to FolderSummary[]. A null reply stays null, and a reply of
                // the wrong type throws InvalidCastException, which the catch below logs and
                // rethrows.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetFolderSummary] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetFolderSummary] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timer).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(__clientsprofiler_api_call_id);
            }
        }
        
        /// <summary>
        /// Same two-argument shape as GetFolderSummary, including the "folderID" spelling. It
        /// returns FolderStateSummary entries instead of FolderSummary entries.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string __clientsprofiler_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderStateSummary");System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null))
            {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null))
            {
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                __url = this.Url;
            }
            System.DateTime timer = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderStateSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(__clientsprofiler_api_call_id);
                TorveNor.Net.WCFCallInfo wcfInfo = new TorveNor.Net.WCFCallInfo();
                wcfInfo.ServiceUrl = __url;
                wcfInfo.MethodName = "GetFolderStateSummary";
                wcfInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo folderIDParameter = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
                parameters.Add(folderIDParameter);
                wcfInfo.ParameterInfos = parameters.ToArray();
                // The cast target and ReturnType above are both FolderStateSummary[]. If only one
                // of them is edited, every successful reply fails here with InvalidCastException.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetFolderStateSummary] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetFolderStateSummary] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timer).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(__clientsprofiler_api_call_id);
            }
        }
        
        /// <summary>
        /// Returns the same FolderSummary[] type as GetFolderSummary but sends a third,
        /// includeHidden flag. The flag is passed through to the service untouched, and the result
        /// comes back without any client-side filtering.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
        {
            string __clientsprofiler_api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderSummaryByVisibility");System.ServiceModel.Channels.Binding __binding;
            if ((this.Binding == null))
            {
                __binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                __binding = this.Binding;
            }
            string __url;
            if ((this.Url == null))
            {
                __url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                __url = this.Url;
            }
            System.DateTime timer = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderSummaryByVisibility] calling");
                TorveNor.ClientsProfiler.CallingApi(__clientsprofiler_api_call_id);
                TorveNor.Net.WCFCallInfo wcfInfo = new TorveNor.Net.WCFCallInfo();
                wcfInfo.ServiceUrl = __url;
                wcfInfo.MethodName = "GetFolderSummaryByVisibility";
                wcfInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderSummary[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo folderIDParameter = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
                parameters.Add(folderIDParameter);
                // includeHidden is boxed into the parameter with typeof(bool) as its declared
                // type. A false value is therefore still sent explicitly rather than omitted, so
                // the service always receives all three parameters.
                TorveNor.Net.WCFCallParameterInfo includeHiddenParameter = new TorveNor.Net.WCFCallParameterInfo("includeHidden", typeof(bool), includeHidden);
                parameters.Add(includeHiddenParameter);
                wcfInfo.ParameterInfos = parameters.ToArray();
                // Like the other array results, a null reply comes back as null. A wrong-typed
                // reply is caught, logged under the GetFolderSummaryByVisibility tag and rethrown.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                // This is the last timing entry in the chain. Like the others, it logs the rounded
                // seconds under this method's own tag, after any error line from the catch block.
                log.Debug(("[CLIENT] [GetFolderSummaryByVisibility] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timer).TotalSeconds, 2) + "s"));
                TorveNor.ClientsProfiler.Done(__clientsprofiler_api_call_id);
            }
        }
    }
}
