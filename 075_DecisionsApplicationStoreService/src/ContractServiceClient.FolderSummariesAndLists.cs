/*
 * Each public method forwards one remote operation of the contract service over WCF: a
 * group-action lookup, folder summaries and folder listings. Every method follows the same
 * sequence. It registers a profiler call and picks a binding and endpoint URL, using the
 * instance's own values first and the factory defaults otherwise. It then describes the call as a
 * method name, a return type and an ordered list of typed parameters, hands that descriptor to
 * SL.WCFCallHelper.MakeWCFCall, and casts the object it gets back. Failures are logged and
 * rethrown unchanged, and a finally block logs the elapsed seconds and closes the profiler entry.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using System;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System.Collections.Generic;
using SL = TorveNor.SL;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ContractServiceClient
    {
        /// <summary>
        /// Sends userContext, the requested action types, the target entities and a
        /// SpecifiedGroupAction to the remote GetActionBySpecifiedGroupAction and returns the
        /// GroupAction it gets back. The method is virtual, so a subclass can replace the remote
        /// call. Each array is wrapped as a single value and is not checked here, so a null or
        /// empty array reaches the descriptor unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction GetActionBySpecifiedGroupAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, TorveNor.Design.Report.SpecifiedGroupAction specifiedGroupAction)
        {
            // The profiler entry is keyed by the interface name and the operation name. It is
            // created before the try, so if anything from here up to the try throws, neither the
            // error log nor ClientsProfiler.Done runs.
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetActionBySpecifiedGroupAction");
            System.ServiceModel.Channels.Binding useBinding;
            // A Binding set on this instance wins; otherwise the factory-wide binding is used, so
            // one client can use a different binding without changing the shared default.
            if (Binding != null)
                useBinding = Binding;
            else useBinding = SL.ServiceClientFactory.Binding;
            string callUrl;
            // With no per-instance Url, the address is BaseUrl with "ContractService" appended
            // directly. No separator is inserted, so BaseUrl has to end in one already: a base
            // ending in "/services/" gives ".../services/ContractService".
            if (Url != null)
                callUrl = Url;
            else callUrl = SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService requestObj = new ContractServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(callUrl));
            // Taken before the try, so the time logged in finally covers building the descriptor,
            // the remote call and the cast.
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetActionBySpecifiedGroupAction] calling");
                // Marks the profiler entry as in flight. Together with CreateApiCall above and
                // Done in finally, it brackets one remote call.
                ClientsProfiler.CallingApi(apiCallId);
                SL.WCFCallInfo callInfo = new SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetActionBySpecifiedGroupAction";
                // The descriptor records the expected result type next to the method name. If the
                // object the helper returns is not a GroupAction, the cast on the return line
                // throws InvalidCastException inside the try, and that is logged and rethrown like
                // any other failure.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.GroupAction);
                List<SL.WCFCallParameterInfo> callParams = new List<SL.WCFCallParameterInfo>();
                // Each parameter carries its name, its declared type and the boxed value. The
                // declared type comes from typeof rather than from the value, so it is still
                // present when userContext is null.
                SL.WCFCallParameterInfo callParamuserContext = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), (object)userContext);

                callParams.Add(callParamuserContext);

                SL.WCFCallParameterInfo callParamactionTypes = new SL.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), (object)actionTypes);

                callParams.Add(callParamactionTypes);

                SL.WCFCallParameterInfo callParamentities = new SL.WCFCallParameterInfo("entities", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]), (object)entities);

                callParams.Add(callParamentities);

                SL.WCFCallParameterInfo callParamspecifiedGroupAction = new SL.WCFCallParameterInfo("specifiedGroupAction", typeof(TorveNor.Design.Report.SpecifiedGroupAction), (object)specifiedGroupAction);

                callParams.Add(callParamspecifiedGroupAction);

                // The list becomes an array in the order the Add calls ran, which matches the
                // signature: userContext, actionTypes, entities, specifiedGroupAction.
                callInfo.ParameterInfos = callParams.ToArray();
                // MakeWCFCall returns object. The explicit cast passes a null reply through as
                // null and otherwise yields the typed GroupAction.
                return (TorveNor.ServiceLayer.Services.Folder.GroupAction)SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetActionBySpecifiedGroupAction] error calling");
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the failure unchanged after it has been logged.
                throw;
            }
            finally
            {
                // Runs on success and on failure once the try has been entered. Math.Round keeps
                // two decimal places: a call of 1.2345 s logs as "1.23s", and one of 0.004 s logs
                // as "0s".
                log.Debug("[CLIENT] [GetActionBySpecifiedGroupAction] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened by CreateApiCall, whether the call returned or
                // threw.
                ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Returns the FolderSummary array that the remote GetFolderSummary produces for folderID.
        /// The id is sent as a plain string with no check here, so a null or unknown id is passed
        /// on as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            // The operation name appears as a separate literal here, in MethodName, and in each of
            // the three log messages. Renaming the operation means editing every one of these
            // strings together.
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderSummary");
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null)
                useBinding = Binding;
            else useBinding = SL.ServiceClientFactory.Binding;
            string callUrl;
            if (Url != null)
                callUrl = Url;
            else callUrl = SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService requestObj = new ContractServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(callUrl));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderSummary] calling");
                ClientsProfiler.CallingApi(apiCallId);
                SL.WCFCallInfo callInfo = new SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetFolderSummary";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderSummary[]);
                List<SL.WCFCallParameterInfo> callParams = new List<SL.WCFCallParameterInfo>();
                SL.WCFCallParameterInfo callParamuserContext = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), (object)userContext);

                callParams.Add(callParamuserContext);

                // folderID is declared as System.String, so the descriptor holds a string type
                // even when the value is null.
                SL.WCFCallParameterInfo callParamfolderID = new SL.WCFCallParameterInfo("folderID", typeof(System.String), (object)folderID);

                callParams.Add(callParamfolderID);

                // Two parameters, userContext then folderID, in signature order.
                callInfo.ParameterInfos = callParams.ToArray();
                // If the helper returns null, the cast yields a null array rather than an empty
                // one, so callers that iterate the result have to check for it.
                return (TorveNor.ServiceLayer.Services.Folder.FolderSummary[])SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                // The error entry carries this operation's tag, so a failure can be matched to the
                // "calling" entry logged with the same tag.
                log.Error(ex, "[CLIENT] [GetFolderSummary] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetFolderSummary] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Same request shape as GetFolderSummary, a context plus a folder id, but it calls the
        /// remote GetFolderStateSummary and expects FolderStateSummary[]. The two methods differ
        /// only in the operation name and the result type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderStateSummary");
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null)
                useBinding = Binding;
            else useBinding = SL.ServiceClientFactory.Binding;
            string callUrl;
            if (Url != null)
                callUrl = Url;
            else callUrl = SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService requestObj = new ContractServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(callUrl));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderStateSummary] calling");
                ClientsProfiler.CallingApi(apiCallId);
                SL.WCFCallInfo callInfo = new SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetFolderStateSummary";
                // The cast from object compiles for any array type. Swapping this with the
                // FolderSummary[] of the sibling method would only fail at run time, when the cast
                // on the return line throws.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[]);
                List<SL.WCFCallParameterInfo> callParams = new List<SL.WCFCallParameterInfo>();
                SL.WCFCallParameterInfo callParamuserContext = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), (object)userContext);

                callParams.Add(callParamuserContext);

                SL.WCFCallParameterInfo callParamfolderID = new SL.WCFCallParameterInfo("folderID", typeof(System.String), (object)folderID);

                callParams.Add(callParamfolderID);

                callInfo.ParameterInfos = callParams.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetFolderStateSummary] error calling");
                throw;
            }
            finally
            {
                // Elapsed time is the difference of two DateUtilities.Now() readings taken on this
                // client, so it includes the time spent waiting on the remote side.
                log.Debug("[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Adds includeHidden to the GetFolderSummary request. The flag is forwarded unchanged, and
        /// the remote GetFolderSummaryByVisibility decides what it selects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderSummaryByVisibility");
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null)
                useBinding = Binding;
            else useBinding = SL.ServiceClientFactory.Binding;
            string callUrl;
            if (Url != null)
                callUrl = Url;
            else callUrl = SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService requestObj = new ContractServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(callUrl));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderSummaryByVisibility] calling");
                ClientsProfiler.CallingApi(apiCallId);
                SL.WCFCallInfo callInfo = new SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetFolderSummaryByVisibility";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderSummary[]);
                List<SL.WCFCallParameterInfo> callParams = new List<SL.WCFCallParameterInfo>();
                SL.WCFCallParameterInfo callParamuserContext = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), (object)userContext);

                callParams.Add(callParamuserContext);

                SL.WCFCallParameterInfo callParamfolderID = new SL.WCFCallParameterInfo("folderID", typeof(System.String), (object)folderID);

                callParams.Add(callParamfolderID);

                // includeHidden is a bool, so the (object) cast boxes it. The descriptor carries a
                // boxed true or false with typeof(System.Boolean) and is never null.
                SL.WCFCallParameterInfo callParamincludeHidden = new SL.WCFCallParameterInfo("includeHidden", typeof(System.Boolean), (object)includeHidden);

                callParams.Add(callParamincludeHidden);

                // Three parameters in signature order: userContext, folderID, includeHidden.
                callInfo.ParameterInfos = callParams.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.FolderSummary[])SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Pairs with GetFolderSummaryByVisibility the way GetFolderStateSummary pairs with
        /// GetFolderSummary. It sends the same three parameters and returns FolderStateSummary[]
        /// instead.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderStateSummaryByVisibility");
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null)
                useBinding = Binding;
            else useBinding = SL.ServiceClientFactory.Binding;
            string callUrl;
            if (Url != null)
                callUrl = Url;
            else callUrl = SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService requestObj = new ContractServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(callUrl));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderStateSummaryByVisibility] calling");
                ClientsProfiler.CallingApi(apiCallId);
                SL.WCFCallInfo callInfo = new SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetFolderStateSummaryByVisibility";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[]);
                List<SL.WCFCallParameterInfo> callParams = new List<SL.WCFCallParameterInfo>();
                SL.WCFCallParameterInfo callParamuserContext = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), (object)userContext);

                callParams.Add(callParamuserContext);

                SL.WCFCallParameterInfo callParamfolderID = new SL.WCFCallParameterInfo("folderID", typeof(System.String), (object)folderID);

                callParams.Add(callParamfolderID);

                SL.WCFCallParameterInfo callParamincludeHidden = new SL.WCFCallParameterInfo("includeHidden", typeof(System.Boolean), (object)includeHidden);

                callParams.Add(callParamincludeHidden);

                callInfo.ParameterInfos = callParams.ToArray();
                // The cast target and the ReturnType set above both name FolderStateSummary[], and
                // they have to stay in step.
                return (TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Takes only userContext, so the folders returned are chosen remotely from that context.
        /// The descriptor holds a single parameter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllMyFolders");
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null)
                useBinding = Binding;
            else useBinding = SL.ServiceClientFactory.Binding;
            string callUrl;
            if (Url != null)
                callUrl = Url;
            else callUrl = SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService requestObj = new ContractServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(callUrl));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllMyFolders] calling");
                ClientsProfiler.CallingApi(apiCallId);
                SL.WCFCallInfo callInfo = new SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetAllMyFolders";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                List<SL.WCFCallParameterInfo> callParams = new List<SL.WCFCallParameterInfo>();
                SL.WCFCallParameterInfo callParamuserContext = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), (object)userContext);

                callParams.Add(callParamuserContext);

                // A one-element parameter array that holds only userContext.
                callInfo.ParameterInfos = callParams.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Sends accountId as a string next to userContext and returns the Folder array that the
        /// remote GetAllFoldersByAccountId produces.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllFoldersByAccountId");
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null)
                useBinding = Binding;
            else useBinding = SL.ServiceClientFactory.Binding;
            string callUrl;
            if (Url != null)
                callUrl = Url;
            else callUrl = SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService requestObj = new ContractServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(callUrl));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllFoldersByAccountId] calling");
                ClientsProfiler.CallingApi(apiCallId);
                SL.WCFCallInfo callInfo = new SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetAllFoldersByAccountId";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                List<SL.WCFCallParameterInfo> callParams = new List<SL.WCFCallParameterInfo>();
                SL.WCFCallParameterInfo callParamuserContext = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), (object)userContext);

                callParams.Add(callParamuserContext);

                SL.WCFCallParameterInfo callParamaccountId = new SL.WCFCallParameterInfo("accountId", typeof(System.String), (object)accountId);

                callParams.Add(callParamaccountId);

                callInfo.ParameterInfos = callParams.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                // Rethrowing keeps the original exception type, so a caller's catch for a specific
                // exception type still matches.
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Like GetAllMyFolders, sends only userContext. The two calls differ only in the remote
        /// operation name, GetRootFolders here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetRootFolders");
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null)
                useBinding = Binding;
            else useBinding = SL.ServiceClientFactory.Binding;
            string callUrl;
            if (Url != null)
                callUrl = Url;
            else callUrl = SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService requestObj = new ContractServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(callUrl));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetRootFolders] calling");
                ClientsProfiler.CallingApi(apiCallId);
                SL.WCFCallInfo callInfo = new SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetRootFolders";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                List<SL.WCFCallParameterInfo> callParams = new List<SL.WCFCallParameterInfo>();
                SL.WCFCallParameterInfo callParamuserContext = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), (object)userContext);

                callParams.Add(callParamuserContext);

                callInfo.ParameterInfos = callParams.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetRootFolders] error calling");
                throw;
            }
            finally
            {
                // The duration is joined to the tag by string concatenation, so a half-second call
                // logs "[CLIENT] [GetRootFolders] [END] : 0.5s".
                log.Debug("[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Another call that sends only userContext, this time to the remote GetMyRootFolders, and
        /// returns Folder[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyRootFolders");
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null)
                useBinding = Binding;
            else useBinding = SL.ServiceClientFactory.Binding;
            string callUrl;
            if (Url != null)
                callUrl = Url;
            else callUrl = SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService requestObj = new ContractServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(callUrl));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetMyRootFolders] calling");
                ClientsProfiler.CallingApi(apiCallId);
                SL.WCFCallInfo callInfo = new SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetMyRootFolders";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                List<SL.WCFCallParameterInfo> callParams = new List<SL.WCFCallParameterInfo>();
                SL.WCFCallParameterInfo callParamuserContext = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), (object)userContext);

                callParams.Add(callParamuserContext);

                callInfo.ParameterInfos = callParams.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Same request as GetMyRootFolders but sent to GetMyRootFoldersForTree, and the reply is
        /// cast to a different result type, FolderForTree[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyRootFoldersForTree");
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null)
                useBinding = Binding;
            else useBinding = SL.ServiceClientFactory.Binding;
            string callUrl;
            if (Url != null)
                callUrl = Url;
            else callUrl = SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService requestObj = new ContractServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(callUrl));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetMyRootFoldersForTree] calling");
                ClientsProfiler.CallingApi(apiCallId);
                SL.WCFCallInfo callInfo = new SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetMyRootFoldersForTree";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                List<SL.WCFCallParameterInfo> callParams = new List<SL.WCFCallParameterInfo>();
                SL.WCFCallParameterInfo callParamuserContext = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), (object)userContext);

                callParams.Add(callParamuserContext);

                callInfo.ParameterInfos = callParams.ToArray();
                // If the reply is not a FolderForTree[], for instance a plain Folder[], the cast
                // throws inside the try. It is then logged under this operation's tag and
                // rethrown.
                return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[])SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }
        /// <summary>
        /// Sends id as a string and returns the Folder array from the remote GetSubFolders. In the
        /// descriptor this parameter is named "id", not "folderID" as in the summary calls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSubFolders");
            System.ServiceModel.Channels.Binding useBinding;
            if (Binding != null)
                useBinding = Binding;
            else useBinding = SL.ServiceClientFactory.Binding;
            string callUrl;
            if (Url != null)
                callUrl = Url;
            else callUrl = SL.ServiceClientFactory.BaseUrl + "ContractService";
            IContractService requestObj = new ContractServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(callUrl));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetSubFolders] calling");
                ClientsProfiler.CallingApi(apiCallId);
                SL.WCFCallInfo callInfo = new SL.WCFCallInfo();
                callInfo.ServiceUrl = callUrl;
                callInfo.MethodName = "GetSubFolders";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                List<SL.WCFCallParameterInfo> callParams = new List<SL.WCFCallParameterInfo>();
                SL.WCFCallParameterInfo callParamuserContext = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), (object)userContext);

                callParams.Add(callParamuserContext);

                // The descriptor name is a string literal, so renaming the C# parameter does not
                // change what is sent.
                SL.WCFCallParameterInfo callParamid = new SL.WCFCallParameterInfo("id", typeof(System.String), (object)id);

                callParams.Add(callParamid);

                callInfo.ParameterInfos = callParams.ToArray();
                // A null reply from the helper yields a null array here too, not an empty one.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetSubFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Closes the GetSubFolders profiler entry, pairing with the CreateApiCall at the
                // top of the method.
                ClientsProfiler.Done(apiCallId);
            }
        }
    }
}
