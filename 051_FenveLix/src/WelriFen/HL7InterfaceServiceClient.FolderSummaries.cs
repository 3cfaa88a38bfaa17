/*
 * Exposes eleven folder-related operations of the HL7 interface service as public virtual methods.
 * Each method packs its arguments into a WCFCallInfo and hands it to WCFCallHelper.MakeWCFCall.
 * Every method follows the same sequence: register the call with ClientsProfiler, resolve the
 * endpoint URL from the instance Url or from ServiceClientFactory.BaseUrl, note a start time, log,
 * and mark the call as in progress. It then names the target operation, expected return type and
 * ordered parameters, and casts the helper's object result to the declared return type. Failures
 * are logged and rethrown unchanged, and a finally block logs the elapsed seconds and closes the
 * profiler entry. On a normal call the profiler therefore sees CreateApiCall, CallingApi and Done
 * in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Net;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Design.Report;
using TorveNor.ServiceLayer.Services;
using TorveNor.Utilities;

namespace WelriFen
{
    public partial class HL7InterfaceServiceClient
    {
        /// <summary>
        /// Asks the service for top-level folder tree nodes, sending userContext, types and
        /// filterNames as three parameters in that order. The result comes back from MakeWCFCall as
        /// object and is cast to the array type, so a null result reaches the caller as null rather
        /// than as an empty array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
        {
            // Registered before the try block. If this call, or anything else before the try,
            // throws, the catch below does not log it and ClientsProfiler.Done is never called for
            // this id.
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetRootFoldersWithFilters");
            System.ServiceModel.Channels.Binding b;
            if (this.Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = this.Binding;

            string u;
            // Only a null Url triggers the fallback, which appends the service name to
            // ServiceClientFactory.BaseUrl by plain concatenation. Any path separator must
            // therefore already be at the end of BaseUrl.
            if (this.Url == null)
                u = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                u = this.Url;
			// Captured before the try so the finally block always has a start time. The measured
			// span therefore also covers logging and parameter packing, not only the remote
			// exchange.
			System.DateTime t = TorveNor.Utilities.DateUtilities.Now();

            try
            { 
				log.Debug("[CLIENT] [GetRootFoldersWithFilters] calling");
				                // Sits inside the try, so the finally still calls Done for this id
				                // even if this step or any later one throws.
				                ClientsProfiler.CallingApi(apiCallId);

                // The remote call is described entirely as data (URL, operation name, expected
                // return type, ordered parameters) and passed as one object to MakeWCFCall.
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetRootFoldersWithFilters";
                // Kept in step with the cast on the return line; both name FolderForTree[].
                callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                List<TorveNor.Net.WCFCallParameterInfo> paramInfoList = new List<TorveNor.Net.WCFCallParameterInfo>();
                // Each entry pairs a string-literal name with the declared type and the argument
                // value. Because the declared type is used, an instance of a class derived from
                // AbstractUserContext is still described as AbstractUserContext.
                TorveNor.Net.WCFCallParameterInfo paramInfo_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfoList.Add(paramInfo_userContext);
                TorveNor.Net.WCFCallParameterInfo paramInfo_types = new TorveNor.Net.WCFCallParameterInfo("types", typeof(global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                paramInfoList.Add(paramInfo_types);
                TorveNor.Net.WCFCallParameterInfo paramInfo_filterNames = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                paramInfoList.Add(paramInfo_filterNames);
                // The array keeps the order in which entries were added, which follows the method
                // signature: userContext, types, filterNames.
                callInfo.ParameterInfos = paramInfoList.ToArray();
                return (global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 
                // Logs with the exception attached, then rethrows with a bare throw. The caller
                // receives the original exception object with its stack trace; nothing is
                // swallowed or wrapped.
                log.Error(ex, "[CLIENT] [GetRootFoldersWithFilters] error calling");
                throw;
            }
            finally
            { 
                 // Runs on success and failure alike. Elapsed seconds are rounded to two places,
                 // so a call taking 1.2345 s logs "[CLIENT] [GetRootFoldersWithFilters] [END] :
                 // 1.23s".
                 log.Debug(String.Concat("[CLIENT] [GetRootFoldersWithFilters] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - t).TotalSeconds, 2), "s"));
				 // Closes the entry for apiCallId after the timing line is written, pairing with
				 // CreateApiCall and CallingApi above.
				 ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Same pattern as the root-folder call, but for the children of one folder. folderId is
        /// sent third, between types and filterNames, matching the signature order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            // The interface name string is identical in every method here; only the operation name
            // changes. That operation name is repeated in callInfo.MethodName and in the log tags,
            // so renaming it means changing all of them.
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetSubFoldersWithFilters");
            System.ServiceModel.Channels.Binding b;
            if (this.Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = this.Binding;

            string u;
            // Url is read afresh on every call, so setting it on an existing instance affects the
            // next call without creating a new client.
            if (this.Url == null)
                u = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                u = this.Url;
			System.DateTime t = TorveNor.Utilities.DateUtilities.Now();

            try
            { 
				log.Debug("[CLIENT] [GetSubFoldersWithFilters] calling");
				                ClientsProfiler.CallingApi(apiCallId);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetSubFoldersWithFilters";
                callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                List<TorveNor.Net.WCFCallParameterInfo> paramInfoList = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo paramInfo_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfoList.Add(paramInfo_userContext);
                TorveNor.Net.WCFCallParameterInfo paramInfo_types = new TorveNor.Net.WCFCallParameterInfo("types", typeof(global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                paramInfoList.Add(paramInfo_types);
                // No null check is made here; a null folderId is handed to the parameter info like
                // any other value.
                TorveNor.Net.WCFCallParameterInfo paramInfo_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramInfoList.Add(paramInfo_folderId);
                TorveNor.Net.WCFCallParameterInfo paramInfo_filterNames = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                paramInfoList.Add(paramInfo_filterNames);
                callInfo.ParameterInfos = paramInfoList.ToArray();
                // The cast is checked at run time. A result of another type throws
                // InvalidCastException, which the catch below logs and rethrows.
                return (global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 
                log.Error(ex, "[CLIENT] [GetSubFoldersWithFilters] error calling");
                throw;
            }
            finally
            { 
                 // Very short calls round down to zero: 0.004 s gives Math.Round 0, and the line
                 // ends in "0s".
                 log.Debug(String.Concat("[CLIENT] [GetSubFoldersWithFilters] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - t).TotalSeconds, 2), "s"));
				 ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Returns the service's boolean answer for one entity checked against the named filters.
        /// The value arrives as object and is unboxed on the return line.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "FilterEntity");
            System.ServiceModel.Channels.Binding b;
            if (this.Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = this.Binding;

            string u;
            if (this.Url == null)
                u = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                u = this.Url;
			// DateUtilities.Now is read at both ends of the measurement, so the elapsed time
			// follows that utility's clock.
			System.DateTime t = TorveNor.Utilities.DateUtilities.Now();

            try
            { 
				log.Debug("[CLIENT] [FilterEntity] calling");
				                ClientsProfiler.CallingApi(apiCallId);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "FilterEntity";
                callInfo.ReturnType = typeof(bool);
                List<TorveNor.Net.WCFCallParameterInfo> paramInfoList = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo paramInfo_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfoList.Add(paramInfo_userContext);
                // entityId is sent second, before filterNames. Unlike the two folder-tree calls,
                // there is no types argument here.
                TorveNor.Net.WCFCallParameterInfo paramInfo_entityId = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(string), entityId);
                paramInfoList.Add(paramInfo_entityId);
                TorveNor.Net.WCFCallParameterInfo paramInfo_filterNames = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                paramInfoList.Add(paramInfo_filterNames);
                callInfo.ParameterInfos = paramInfoList.ToArray();
                // A null result cannot be unboxed to bool. The cast would throw
                // NullReferenceException, which goes through the catch and is rethrown rather than
                // becoming false.
                return (bool)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 
                // The tag names the operation, so failures from different methods in this client
                // can be told apart in the log.
                log.Error(ex, "[CLIENT] [FilterEntity] error calling");
                throw;
            }
            finally
            { 
                 log.Debug(String.Concat("[CLIENT] [FilterEntity] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - t).TotalSeconds, 2), "s"));
				 ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Sends the longest parameter list in this file: userContext, actionTypes, entities as
        /// type-and-id pairs, and specifiedGroupAction. It returns a single GroupAction, not an
        /// array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction GetActionBySpecifiedGroupAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, TorveNor.Design.Report.SpecifiedGroupAction specifiedGroupAction)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetActionBySpecifiedGroupAction");
            System.ServiceModel.Channels.Binding b;
            if (this.Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = this.Binding;

            string u;
            if (this.Url == null)
                u = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                u = this.Url;
			System.DateTime t = TorveNor.Utilities.DateUtilities.Now();

            try
            { 
				log.Debug("[CLIENT] [GetActionBySpecifiedGroupAction] calling");
				                ClientsProfiler.CallingApi(apiCallId);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetActionBySpecifiedGroupAction";
                callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.GroupAction);
                List<TorveNor.Net.WCFCallParameterInfo> paramInfoList = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo paramInfo_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfoList.Add(paramInfo_userContext);
                TorveNor.Net.WCFCallParameterInfo paramInfo_actionTypes = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(global::TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                paramInfoList.Add(paramInfo_actionTypes);
                TorveNor.Net.WCFCallParameterInfo paramInfo_entities = new TorveNor.Net.WCFCallParameterInfo("entities", typeof(global::TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]), entities);
                paramInfoList.Add(paramInfo_entities);
                // SpecifiedGroupAction comes from the TorveNor.Design.Report namespace, while the
                // other parameter types come from service-layer namespaces. Its full declared type
                // still goes into the parameter info like the rest.
                TorveNor.Net.WCFCallParameterInfo paramInfo_specifiedGroupAction = new TorveNor.Net.WCFCallParameterInfo("specifiedGroupAction", typeof(global::TorveNor.Design.Report.SpecifiedGroupAction), specifiedGroupAction);
                paramInfoList.Add(paramInfo_specifiedGroupAction);
                callInfo.ParameterInfos = paramInfoList.ToArray();
                // If MakeWCFCall returns null, the reference cast lets it through and the caller
                // receives a null GroupAction.
                return (global::TorveNor.ServiceLayer.Services.Folder.GroupAction)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 
                log.Error(ex, "[CLIENT] [GetActionBySpecifiedGroupAction] error calling");
                throw;
            }
            finally
            { 
                 log.Debug(String.Concat("[CLIENT] [GetActionBySpecifiedGroupAction] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - t).TotalSeconds, 2), "s"));
				 ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Fetches the state list for one folder, sending only userContext and folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderState[] GetFolderStates(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderStates");
            System.ServiceModel.Channels.Binding b;
            if (this.Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = this.Binding;

            string u;
            if (this.Url == null)
                u = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                u = this.Url;
			System.DateTime t = TorveNor.Utilities.DateUtilities.Now();

            try
            { 
				log.Debug("[CLIENT] [GetFolderStates] calling");
				                ClientsProfiler.CallingApi(apiCallId);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetFolderStates";
                // The return cast targets an array type, so the helper's result must be a
                // FolderState[] (or an array of a derived element type). A List of FolderState
                // would fail the cast with InvalidCastException.
                callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderState[]);
                List<TorveNor.Net.WCFCallParameterInfo> paramInfoList = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo paramInfo_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfoList.Add(paramInfo_userContext);
                TorveNor.Net.WCFCallParameterInfo paramInfo_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramInfoList.Add(paramInfo_folderId);
                callInfo.ParameterInfos = paramInfoList.ToArray();
                return (global::TorveNor.ServiceLayer.Services.Folder.FolderState[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 
                log.Error(ex, "[CLIENT] [GetFolderStates] error calling");
                throw;
            }
            finally
            { 
                 log.Debug(String.Concat("[CLIENT] [GetFolderStates] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - t).TotalSeconds, 2), "s"));
				 ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Boolean query for one folder, built in the same two-parameter shape as GetFolderStates;
        /// only the operation name and return type differ.
        /// </summary>
        public virtual bool ShowFolderInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ShowFolderInSession");
            System.ServiceModel.Channels.Binding b;
            if (this.Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = this.Binding;

            string u;
            if (this.Url == null)
                u = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                u = this.Url;
			System.DateTime t = TorveNor.Utilities.DateUtilities.Now();

            try
            { 
				log.Debug("[CLIENT] [ShowFolderInSession] calling");
				                ClientsProfiler.CallingApi(apiCallId);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "ShowFolderInSession";
                callInfo.ReturnType = typeof(bool);
                List<TorveNor.Net.WCFCallParameterInfo> paramInfoList = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo paramInfo_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfoList.Add(paramInfo_userContext);
                TorveNor.Net.WCFCallParameterInfo paramInfo_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramInfoList.Add(paramInfo_folderId);
                callInfo.ParameterInfos = paramInfoList.ToArray();
                // As with FilterEntity, a null result throws on unboxing instead of yielding
                // false.
                return (bool)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 
                log.Error(ex, "[CLIENT] [ShowFolderInSession] error calling");
                throw;
            }
            finally
            { 
                 log.Debug(String.Concat("[CLIENT] [ShowFolderInSession] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - t).TotalSeconds, 2), "s"));
				 ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Returns the FolderLookAndFeelContext for one folder as a single object, sending the same
        /// two parameters as the other per-folder calls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderLookAndFeelContext GetLookAndFeel(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetLookAndFeel");
            System.ServiceModel.Channels.Binding b;
            if (this.Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = this.Binding;

            string u;
            if (this.Url == null)
                u = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                u = this.Url;
			System.DateTime t = TorveNor.Utilities.DateUtilities.Now();

            try
            { 
				log.Debug("[CLIENT] [GetLookAndFeel] calling");
				                ClientsProfiler.CallingApi(apiCallId);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetLookAndFeel";
                callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderLookAndFeelContext);
                List<TorveNor.Net.WCFCallParameterInfo> paramInfoList = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo paramInfo_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfoList.Add(paramInfo_userContext);
                TorveNor.Net.WCFCallParameterInfo paramInfo_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramInfoList.Add(paramInfo_folderId);
                callInfo.ParameterInfos = paramInfoList.ToArray();
                return (global::TorveNor.ServiceLayer.Services.Folder.FolderLookAndFeelContext)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 
                log.Error(ex, "[CLIENT] [GetLookAndFeel] error calling");
                throw;
            }
            finally
            { 
                 // Trailing zeros are not padded: a 2.5 s call logs "2.5s", not "2.50s".
                 log.Debug(String.Concat("[CLIENT] [GetLookAndFeel] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - t).TotalSeconds, 2), "s"));
				 ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Returns a single FolderForTree for one folder id, whereas the two filter-based tree
        /// calls return arrays of FolderForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByIdForMobile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderForTreeByIdForMobile");
            System.ServiceModel.Channels.Binding b;
            if (this.Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = this.Binding;

            string u;
            if (this.Url == null)
                u = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                u = this.Url;
			System.DateTime t = TorveNor.Utilities.DateUtilities.Now();

            try
            { 
				log.Debug("[CLIENT] [GetFolderForTreeByIdForMobile] calling");
				                ClientsProfiler.CallingApi(apiCallId);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = u;
                // The ForMobile suffix is part of the operation name string and appears again in
                // the profiler call and the log tags above.
                callInfo.MethodName = "GetFolderForTreeByIdForMobile";
                callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderForTree);
                List<TorveNor.Net.WCFCallParameterInfo> paramInfoList = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo paramInfo_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfoList.Add(paramInfo_userContext);
                TorveNor.Net.WCFCallParameterInfo paramInfo_folderId = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramInfoList.Add(paramInfo_folderId);
                callInfo.ParameterInfos = paramInfoList.ToArray();
                return (global::TorveNor.ServiceLayer.Services.Folder.FolderForTree)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 
                log.Error(ex, "[CLIENT] [GetFolderForTreeByIdForMobile] error calling");
                throw;
            }
            finally
            { 
                 log.Debug(String.Concat("[CLIENT] [GetFolderForTreeByIdForMobile] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - t).TotalSeconds, 2), "s"));
				 ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Fetches FolderSummary entries for one folder. Here the parameter is spelled folderID,
        /// and that spelling is what goes into the parameter info name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderSummary");
            System.ServiceModel.Channels.Binding b;
            if (this.Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = this.Binding;

            string u;
            if (this.Url == null)
                u = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                u = this.Url;
			System.DateTime t = TorveNor.Utilities.DateUtilities.Now();

            try
            { 
				log.Debug("[CLIENT] [GetFolderSummary] calling");
				                ClientsProfiler.CallingApi(apiCallId);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetFolderSummary";
                callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[]);
                List<TorveNor.Net.WCFCallParameterInfo> paramInfoList = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo paramInfo_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfoList.Add(paramInfo_userContext);
                // The name is a string literal, so renaming the C# parameter alone leaves the sent
                // name "folderID" unchanged.
                TorveNor.Net.WCFCallParameterInfo paramInfo_folderID = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
                paramInfoList.Add(paramInfo_folderID);
                callInfo.ParameterInfos = paramInfoList.ToArray();
                return (global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 
                log.Error(ex, "[CLIENT] [GetFolderSummary] error calling");
                throw;
            }
            finally
            { 
                 log.Debug(String.Concat("[CLIENT] [GetFolderSummary] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - t).TotalSeconds, 2), "s"));
				 ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Same two-parameter shape as GetFolderSummary, but it returns FolderStateSummary[]. The
        /// two methods differ only in operation name and result type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderStateSummary");
            System.ServiceModel.Channels.Binding b;
            if (this.Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = this.Binding;

            string u;
            if (this.Url == null)
                u = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                u = this.Url;
			System.DateTime t = TorveNor.Utilities.DateUtilities.Now();

            try
            { 
				log.Debug("[CLIENT] [GetFolderStateSummary] calling");
				                ClientsProfiler.CallingApi(apiCallId);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetFolderStateSummary";
                // The expected return type matches the cast on the return line; changing one
                // without the other would make every call fail the cast.
                callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[]);
                List<TorveNor.Net.WCFCallParameterInfo> paramInfoList = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo paramInfo_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfoList.Add(paramInfo_userContext);
                TorveNor.Net.WCFCallParameterInfo paramInfo_folderID = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
                paramInfoList.Add(paramInfo_folderID);
                callInfo.ParameterInfos = paramInfoList.ToArray();
                return (global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 
                log.Error(ex, "[CLIENT] [GetFolderStateSummary] error calling");
                throw;
            }
            finally
            { 
                 log.Debug(String.Concat("[CLIENT] [GetFolderStateSummary] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - t).TotalSeconds, 2), "s"));
				 ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Variant of GetFolderSummary with a third parameter, includeHidden, sent after folderID.
        /// It returns the same FolderSummary[] type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
        {
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderSummaryByVisibility");
            System.ServiceModel.Channels.Binding b;
            if (this.Binding == null)
                b = ServiceClientFactory.Binding;
            else
                b = this.Binding;

            string u;
            if (this.Url == null)
                u = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                u = this.Url;
			System.DateTime t = TorveNor.Utilities.DateUtilities.Now();

            try
            { 
				log.Debug("[CLIENT] [GetFolderSummaryByVisibility] calling");
				                ClientsProfiler.CallingApi(apiCallId);

                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetFolderSummaryByVisibility";
                callInfo.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[]);
                List<TorveNor.Net.WCFCallParameterInfo> paramInfoList = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo paramInfo_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfoList.Add(paramInfo_userContext);
                TorveNor.Net.WCFCallParameterInfo paramInfo_folderID = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
                paramInfoList.Add(paramInfo_folderID);
                // Unlike the string and array arguments, this bool can never be null; false is
                // handed over as a value just as true is.
                TorveNor.Net.WCFCallParameterInfo paramInfo_includeHidden = new TorveNor.Net.WCFCallParameterInfo("includeHidden", typeof(bool), includeHidden);
                paramInfoList.Add(paramInfo_includeHidden);
                callInfo.ParameterInfos = paramInfoList.ToArray();
                return (global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 
                log.Error(ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                throw;
            }
            finally
            { 
                 log.Debug(String.Concat("[CLIENT] [GetFolderSummaryByVisibility] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - t).TotalSeconds, 2), "s"));
				 // Reached for every call that entered the try, including calls that threw, so the
				 // profiler entry is closed in both cases.
				 ClientsProfiler.Done(apiCallId);
            }
        }
    }
}
