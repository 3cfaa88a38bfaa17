/*
 * Client-side wrappers for the folder operations of the HL7 interface service: moving an entity
 * into a folder, switching permission inheritance on a folder, reading default and home folder ids
 * or default folder view data, and setting a default folder for the caller, an account, a group or
 * the portal. Each method packs its arguments into a WCFCallInfo, one name/type/value entry per
 * parameter, and hands it to WCFCallHelper.MakeWCFCall. Methods that return data also set a
 * ReturnType and cast the helper's result. Every call is wrapped the same way: a profiler entry is
 * opened, debug logs mark the start and the elapsed time, and errors are logged and rethrown. The
 * methods share only the class's Url, Binding and log members, so they can be called in any order.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer;

namespace WelriFen
{
    public partial class HL7InterfaceServiceClient
    {
        /// <summary>
        /// Sends the entity type name, entity id and target folder id to the service's MoveToFolder
        /// operation. Nothing is returned, so no ReturnType is set and the helper's result is
        /// discarded. The strings are forwarded unchecked, so null or empty values reach the
        /// service unchanged.
        /// </summary>
        public virtual void MoveToFolder(AbstractUserContext userContext, System.String entityTypeName, System.String entityId, System.String folderId)
        {
            // Registers the call with the profiler under the interface and operation names. The
            // returned id links the CallingApi and Done calls below. This line runs before the
            // try, so the finally always has an id to close.
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "MoveToFolder");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            // A Url set on this instance takes precedence. Otherwise the factory base URL is
            // joined directly to the service name with no separator added, so the base must
            // already end where the service name should begin.
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            // The start time is taken before the try, so the finally measures the whole attempt,
            // whether it succeeds or fails.
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [MoveToFolder] calling");
                // Marks the profiled call as in flight before the request is built. It sits inside
                // the try, so a failure here still reaches the error log and Done.
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "MoveToFolder";
                // Holds one entry per method parameter, in declaration order. Each entry carries
                // the parameter name as a string, its declared type and the argument value, so the
                // type is known even when the value is null.
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // typeof fixes the declared type as AbstractUserContext, not the runtime subtype
                // of the argument passed in.
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_1 = new TorveNor.Net.WCFCallParameterInfo("entityTypeName", typeof(System.String), entityTypeName);
                paramInfo.Add(wcfCallParameterInfo_1);
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_2 = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(System.String), entityId);
                paramInfo.Add(wcfCallParameterInfo_2);
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_3 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                paramInfo.Add(wcfCallParameterInfo_3);
                // ToArray copies the list, so the array the helper sees is fixed at this point.
                callInfo.ParameterInfos = paramInfo.ToArray();
                // Performs the remote call. Any exception it raises goes to the catch below.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                // Logs the exception together with the operation name. The bare throw then
                // rethrows the same exception with its original stack trace, so callers see the
                // helper's failure unchanged.
                log.Error(e, "[CLIENT] [MoveToFolder] error calling");
                throw;
            }
            finally
            {
                // Logs the elapsed time in seconds, rounded to two decimals: a call that took
                // 0.4567 s logs "0.46s". This runs on both the success and the failure path.
                log.Debug("[CLIENT] [MoveToFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened by CreateApiCall. Because it is in the finally,
                // it runs exactly once per invocation, whether the call returned or threw.
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }

        /// <summary>
        /// Sends only userContext and folderId to the EnablePermissionInheritance operation and
        /// expects no result. Apart from the operation name, it matches
        /// DisablePermissionInheritance entry for entry.
        /// </summary>
        public virtual void EnablePermissionInheritance(AbstractUserContext userContext, System.String folderId)
        {
            // The profiler label and the MethodName below are separate string literals. Renaming
            // the operation means changing both.
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "EnablePermissionInheritance");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            // The endpoint is resolved per call, so a change to Url between calls takes effect on
            // the next call.
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [EnablePermissionInheritance] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // The helper uses this string to pick the remote operation. The parameter names in
                // the entries below are likewise passed as plain strings, so a typo here is not
                // caught at compile time.
                callInfo.MethodName = "EnablePermissionInheritance";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                paramInfo.Add(wcfCallParameterInfo_1);
                // The array has two entries: userContext first, then folderId.
                callInfo.ParameterInfos = paramInfo.ToArray();
                // No value is expected back, so the helper's return value is ignored.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                // The error is logged before being rethrown, so a failure appears in this client's
                // log even if the caller catches it.
                log.Error(e, "[CLIENT] [EnablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                // Elapsed time includes building the request and the remote call itself.
                log.Debug("[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }

        /// <summary>
        /// Mirror of EnablePermissionInheritance for the DisablePermissionInheritance operation. It
        /// sends the same two parameters and returns nothing.
        /// </summary>
        public virtual void DisablePermissionInheritance(AbstractUserContext userContext, System.String folderId)
        {
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DisablePermissionInheritance");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                // The "[CLIENT] [operation]" prefix is shared by the start, error and end
                // messages, so one invocation can be followed through the log by operation name.
                log.Debug("[CLIENT] [DisablePermissionInheritance] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // This string is the only thing that makes this request differ from the enable
                // request.
                callInfo.MethodName = "DisablePermissionInheritance";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                paramInfo.Add(wcfCallParameterInfo_1);
                callInfo.ParameterInfos = paramInfo.ToArray();
                // Failures propagate to the catch and are rethrown. Callers learn of success only
                // by the absence of an exception.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [DisablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Profiler closure is tied to the same id created at the top of this method.
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }

        /// <summary>
        /// Fetches FolderViewData for the default folder of the given account. The caller's
        /// EntityActionType array is passed along as a third parameter. The array is forwarded as
        /// given, so null or empty arrays reach the service unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(AbstractUserContext userContext, System.String accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetDefaultFolderViewDataForAccount");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            // The same fallback as the other methods: the instance Url, or else the factory base
            // URL joined to the service name.
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetDefaultFolderViewDataForAccount";
                // Setting ReturnType tells the helper which type to produce. The void methods
                // leave it unset.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderViewData);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_1 = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(System.String), accountId);
                paramInfo.Add(wcfCallParameterInfo_1);
                // The declared type is the array type EntityActionType[], not the element type, so
                // the helper receives the whole array as one parameter.
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_2 = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                paramInfo.Add(wcfCallParameterInfo_2);
                callInfo.ParameterInfos = paramInfo.ToArray();
                // The return is inside the try, so the finally runs after MakeWCFCall has returned
                // its value and before control leaves. The explicit cast throws
                // InvalidCastException if the helper hands back an object of another type. A null
                // result passes through as null.
                return (TorveNor.ServiceLayer.Services.Folder.FolderViewData)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                // Cast failures from the line above are also caught here, logged and rethrown.
                log.Error(e, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
                throw;
            }
            finally
            {
                // On the success path this line runs after the return value has been computed, so
                // the logged time covers the full round trip.
                log.Debug("[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }

        /// <summary>
        /// Same request shape as GetDefaultFolderViewDataForAccount but without an accountId. Only
        /// userContext and the action types are sent, so the service has only the context to decide
        /// whose folder to use.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyDefaultFolderViewData");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetMyDefaultFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetMyDefaultFolderViewData";
                // The expected type is FolderViewData, the same as for the account variant, so
                // callers can handle both results alike.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderViewData);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                // Sent as the second and last entry; with no account id, the parameter list has
                // two entries instead of three.
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_1 = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                paramInfo.Add(wcfCallParameterInfo_1);
                callInfo.ParameterInfos = paramInfo.ToArray();
                // A null from the helper is returned as null. Callers must check for it before
                // reading fields of the view data.
                return (TorveNor.ServiceLayer.Services.Folder.FolderViewData)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                // The rethrow keeps the exception type, so callers can catch the specific WCF or
                // cast exception.
                log.Error(e, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }

        /// <summary>
        /// Returns the default folder id for accountId as a string, as produced by the remote
        /// GetDefaultFolderIDForAccount operation.
        /// </summary>
        public virtual System.String GetDefaultFolderIDForAccount(AbstractUserContext userContext, System.String accountId)
        {
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetDefaultFolderIDForAccount");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetDefaultFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetDefaultFolderIDForAccount";
                // The expected type is System.String. The cast at the return relies on the helper
                // honouring it.
                callInfo.ReturnType = typeof(System.String);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                // The account id travels as a named string entry. It is not validated or trimmed
                // before sending.
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_1 = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(System.String), accountId);
                paramInfo.Add(wcfCallParameterInfo_1);
                callInfo.ParameterInfos = paramInfo.ToArray();
                // A string cast of a null reference yields null, so a missing id surfaces to
                // callers as null rather than an exception.
                return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                // Timing and profiler closure follow the same pattern as the other methods, so
                // these durations can be compared across operations.
                log.Debug("[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }

        /// <summary>
        /// Requests the default folder id using only userContext, with no explicit account or user
        /// id.
        /// </summary>
        public virtual System.String GetMyDefaultFolderID(AbstractUserContext userContext)
        {
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyDefaultFolderID");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetMyDefaultFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // The operation name differs from the account variant only by the "My" form. The
                // two are distinct remote operations with different parameter lists.
                callInfo.MethodName = "GetMyDefaultFolderID";
                callInfo.ReturnType = typeof(System.String);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                // With a single entry, ParameterInfos is a one-element array.
                callInfo.ParameterInfos = paramInfo.ToArray();
                // Returns the id exactly as the helper produced it, including null.
                return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                // A logged error here carries this operation's name, which tells it apart from the
                // account-based lookup in the log.
                log.Error(e, "[CLIENT] [GetMyDefaultFolderID] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }

        /// <summary>
        /// Same request shape as GetDefaultFolderIDForAccount (userContext and accountId, string
        /// result). It differs only in calling the home-folder operation.
        /// </summary>
        public virtual System.String GetHomeFolderIDForAccount(AbstractUserContext userContext, System.String accountId)
        {
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetHomeFolderIDForAccount");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetHomeFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // This string is the only thing that separates the home-folder lookup from the
                // default-folder lookup for an account.
                callInfo.MethodName = "GetHomeFolderIDForAccount";
                callInfo.ReturnType = typeof(System.String);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_1 = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(System.String), accountId);
                paramInfo.Add(wcfCallParameterInfo_1);
                callInfo.ParameterInfos = paramInfo.ToArray();
                // A non-string result throws InvalidCastException inside the try, which is then
                // logged and rethrown.
                return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }

        /// <summary>
        /// Home-folder counterpart of GetMyDefaultFolderID. It sends only userContext and returns a
        /// string id or null.
        /// </summary>
        public virtual System.String GetMyHomeFolderID(AbstractUserContext userContext)
        {
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyHomeFolderID");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetMyHomeFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetMyHomeFolderID";
                // ReturnType matches the cast below. Changing one without the other makes the cast
                // fail at run time.
                callInfo.ReturnType = typeof(System.String);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                callInfo.ParameterInfos = paramInfo.ToArray();
                return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                // Rethrown unchanged after logging. No fallback id is returned on failure.
                log.Error(e, "[CLIENT] [GetMyHomeFolderID] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }

        /// <summary>
        /// Sets the default folder for the context's owner by sending userContext and folderId.
        /// Returns nothing.
        /// </summary>
        public virtual void SetMyDefaultFolder(AbstractUserContext userContext, System.String folderId)
        {
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetMyDefaultFolder");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SetMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // Even though no result is expected, the request still goes through MakeWCFCall,
                // which is where any service-side failure surfaces.
                callInfo.MethodName = "SetMyDefaultFolder";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                paramInfo.Add(wcfCallParameterInfo_1);
                callInfo.ParameterInfos = paramInfo.ToArray();
                // The return value, if any, is discarded; success is signalled only by returning
                // normally.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [SetMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                // Logged elapsed time covers only this method's own call, since each invocation
                // takes its own start time.
                log.Debug("[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }

        /// <summary>
        /// Sets an account's default folder. Three parameters are sent in the order userContext,
        /// accountId, folderId.
        /// </summary>
        public virtual void SetAccountDefaultFolder(AbstractUserContext userContext, System.String accountId, System.String folderId)
        {
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetAccountDefaultFolder");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SetAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // The MethodName and the entry list together make up the whole request. The
                // resolved binding is not copied into callInfo.
                callInfo.MethodName = "SetAccountDefaultFolder";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                // accountId goes before folderId. The helper receives entries in the order they
                // are added to paramInfo.
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_1 = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(System.String), accountId);
                paramInfo.Add(wcfCallParameterInfo_1);
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_2 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                paramInfo.Add(wcfCallParameterInfo_2);
                callInfo.ParameterInfos = paramInfo.ToArray();
                // No ReturnType is set for this void operation, so nothing is cast and nothing is
                // returned.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                // Failures, including network errors from the helper, are logged with the
                // operation name and rethrown.
                log.Error(e, "[CLIENT] [SetAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }

        /// <summary>
        /// Group counterpart of SetAccountDefaultFolder: groupId takes the place of accountId, and
        /// no result is returned.
        /// </summary>
        public virtual void SetGroupDefaultFolder(AbstractUserContext userContext, System.String groupId, System.String folderId)
        {
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetGroupDefaultFolder");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SetGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // A distinct operation name, so the group and account setters are separate remote
                // operations even though their request shapes match.
                callInfo.MethodName = "SetGroupDefaultFolder";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                // The group id is sent as a string entry named "groupId" and is not checked for
                // null or empty.
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_1 = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(System.String), groupId);
                paramInfo.Add(wcfCallParameterInfo_1);
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_2 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                paramInfo.Add(wcfCallParameterInfo_2);
                callInfo.ParameterInfos = paramInfo.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                // The bare throw preserves the original exception object, so its details reach the
                // caller intact.
                log.Error(e, "[CLIENT] [SetGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }

        /// <summary>
        /// Sets the portal-wide default folder. Only userContext and folderId are sent, with no
        /// account or group id.
        /// </summary>
        public virtual void SetPortalDefaultFolder(AbstractUserContext userContext, System.String folderId)
        {
            string _apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetPortalDefaultFolder");
            Binding usedBinding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;

            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SetPortalDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // The operation name is the only way the service tells this apart from
                // SetMyDefaultFolder, which sends the same two parameters.
                callInfo.MethodName = "SetPortalDefaultFolder";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfo = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(wcfCallParameterInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfCallParameterInfo_1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                paramInfo.Add(wcfCallParameterInfo_1);
                callInfo.ParameterInfos = paramInfo.ToArray();
                // Returns normally only if the helper does. Any exception goes through the catch
                // and is rethrown.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // The final profiler closure, run once on both the success and the failure path,
                // like every other method here.
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
    }
}
