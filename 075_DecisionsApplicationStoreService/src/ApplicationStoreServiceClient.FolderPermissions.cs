/*
 * Forwards folder and folder-permission operations to a remote application store service by
 * describing each call as data and handing it to a shared call helper. Every public method here
 * repeats one sequence: open a profiler entry, resolve the binding and service URL from this
 * instance or fall back to ServiceClientFactory, and take a start time. It then builds a
 * WCFCallInfo holding the URL, method name, expected return type and each argument, and passes it
 * to WCFCallHelper.MakeWCFCall. Failures inside the call are logged and rethrown unchanged. A
 * finally block logs the elapsed time and closes the profiler entry, so the profiler calls must
 * run in the order create, calling, done.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.SL;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Fetches the folder data found under a path by sending the user context and path to the
        /// remote GetFoldersByPath operation. The helper's untyped result is cast to a
        /// SubFolderData array. A null reply comes back as null, and a reply of another type throws
        /// InvalidCastException, which is logged and rethrown like any other failure.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String path)
        {
            // The id returned here ties together the CallingApi call inside the try and the Done
            // call in the finally, so it must be created before either of them.
            String profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFoldersByPath");

            // The instance Binding wins when it is set. Only a null property falls back to the
            // factory-wide binding, so one client can be pointed at a different transport without
            // touching the shared setting.
            Binding binding = Binding;
            if(Binding == null)
                binding = ServiceClientFactory.Binding;
            // With Url unset, the address is plain string concatenation with no separator added. A
            // BaseUrl of "X/" gives "X/ApplicationStoreService", so the base must already end with
            // its separator.
            String url = Url;
            if(Url == null)
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";

            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            // The start time is read with the same DateUtilities.Now used in the finally block, so
            // their difference is the wall time of the whole remote call, failures included.
            var tempDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFoldersByPath] calling");
                // Marking the entry as calling inside the try pairs it with the Done in the
                // finally, whether MakeWCFCall returns or throws.
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetFoldersByPath";
                // The declared return type tells the helper what it should produce, and it must
                // match the cast applied to the result below.
                callInfo.ReturnType = typeof (TorveNor.ServiceLayer.Services.Folder.SubFolderData[]);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

                // Each parameter record carries its name, an explicitly declared type and the
                // value. Because the type is given rather than read from the value, a null
                // userContext still travels with its type.
                WCFCallParameterInfo param_userContext = new WCFCallParameterInfo("userContext",
                    typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(param_userContext);

                WCFCallParameterInfo param_path = new WCFCallParameterInfo("path",
                    typeof (string), path);
                parameterInfos.Add(param_path);

                // The array is taken only after every argument has been added, so the order sent
                // is the order of the Add calls: userContext first, then path.
                callInfo.ParameterInfos = parameterInfos.ToArray();

                return (TorveNor.ServiceLayer.Services.Folder.SubFolderData[]) WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch(Exception e)
            {
                log.Error(e, "[CLIENT] [GetFoldersByPath] error calling");
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the service or cast failure itself, already logged here.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two places before logging. For example, a call
                // that took 0.4567 seconds is logged as "[END] : 0.46s". This runs on success and
                // on failure alike.
                log.Debug("[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - tempDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }


        /// <summary>
        /// Asks the remote CreateRootFolder operation to create a top-level folder from the given
        /// id, name and behavior type string, and returns the string the service sends back. No
        /// argument is checked locally, so null or empty values go to the service as they are.
        /// </summary>
        public virtual String CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId, String name, String folderBehaviorType)
        {
            String profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateRootFolder");

            Binding binding = Binding;
            if(Binding == null)
                binding = ServiceClientFactory.Binding;
            String url = Url;
            if(Url == null)
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";

            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var tempDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [CreateRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "CreateRootFolder";
                // A string return type is declared here, so MakeWCFCall is expected to hand back a
                // string or null.
                callInfo.ReturnType = typeof (string);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo param_userContext = new WCFCallParameterInfo("userContext",
                    typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(param_userContext);

                WCFCallParameterInfo param_folderId = new WCFCallParameterInfo("folderId",
                    typeof (string), folderId);
                parameterInfos.Add(param_folderId);

                WCFCallParameterInfo param_name = new WCFCallParameterInfo("name",
                    typeof (string), name);
                parameterInfos.Add(param_name);

                WCFCallParameterInfo param_folderBehaviorType = new WCFCallParameterInfo("folderBehaviorType",
                    typeof (string), folderBehaviorType);
                // The arguments go in parameter order: userContext, folderId, name, then
                // folderBehaviorType.
                parameterInfos.Add(param_folderBehaviorType);

                callInfo.ParameterInfos = parameterInfos.ToArray();

                // Casting object to string lets a null reply through as null. Any other type
                // throws InvalidCastException inside the try, so it is logged before it is
                // rethrown.
                return (string) WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch(Exception e)
            {
                log.Error(e, "[CLIENT] [CreateRootFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [CreateRootFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - tempDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }


        /// <summary>
        /// Same request as CreateRootFolder plus a parent folder id. The remote CreateSubFolder
        /// operation receives five arguments and its string reply is returned to the caller
        /// unchanged.
        /// </summary>
        public virtual String CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId, String name, String folderBehaviorType, String parentFolderId)
        {
            String profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateSubFolder");

            Binding binding = Binding;
            if(Binding == null)
                binding = ServiceClientFactory.Binding;
            String url = Url;
            if(Url == null)
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";

            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var tempDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [CreateSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "CreateSubFolder";
                callInfo.ReturnType = typeof (string);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo param_userContext = new WCFCallParameterInfo("userContext",
                    typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(param_userContext);

                WCFCallParameterInfo param_folderId = new WCFCallParameterInfo("folderId",
                    typeof (string), folderId);
                parameterInfos.Add(param_folderId);

                WCFCallParameterInfo param_name = new WCFCallParameterInfo("name",
                    typeof (string), name);
                parameterInfos.Add(param_name);

                WCFCallParameterInfo param_folderBehaviorType = new WCFCallParameterInfo("folderBehaviorType",
                    typeof (string), folderBehaviorType);
                parameterInfos.Add(param_folderBehaviorType);

                // The parent id is added last, after the four arguments it shares with
                // CreateRootFolder, so its position in the request is fifth.
                WCFCallParameterInfo param_parentFolderId = new WCFCallParameterInfo("parentFolderId",
                    typeof (string), parentFolderId);
                parameterInfos.Add(param_parentFolderId);

                callInfo.ParameterInfos = parameterInfos.ToArray();

                return (string) WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch(Exception e)
            {
                log.Error(e, "[CLIENT] [CreateSubFolder] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [CreateSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - tempDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }


        /// <summary>
        /// Sends the remote AddAccountPermission operation a folder id, an account id and a
        /// FolderPermission value. Nothing is returned, so success is signalled only by the absence
        /// of an exception from the helper.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId, String accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            String profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddAccountPermission");

            Binding binding = Binding;
            if(Binding == null)
                binding = ServiceClientFactory.Binding;
            String url = Url;
            if(Url == null)
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";

            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var tempDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [AddAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "AddAccountPermission";
                // No ReturnType is set on this call info, because the method reads nothing back
                // from the helper.
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo param_userContext = new WCFCallParameterInfo("userContext",
                    typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(param_userContext);

                WCFCallParameterInfo param_folderId = new WCFCallParameterInfo("folderId",
                    typeof (string), folderId);
                parameterInfos.Add(param_folderId);

                WCFCallParameterInfo param_accountId = new WCFCallParameterInfo("accountId",
                    typeof (string), accountId);
                parameterInfos.Add(param_accountId);

                // The enum argument is boxed into the parameter record with FolderPermission
                // declared as its type, so the value keeps its enum identity rather than being
                // sent as a bare number type.
                WCFCallParameterInfo param_permissionType = new WCFCallParameterInfo("permissionType",
                    typeof (TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
                parameterInfos.Add(param_permissionType);

                callInfo.ParameterInfos = parameterInfos.ToArray();

                // The helper's result is discarded. The return inside the try still passes through
                // the finally, so the timing log and Done run before control leaves.
                WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch(Exception e)
            {
                log.Error(e, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [AddAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - tempDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }


        /// <summary>
        /// Group counterpart of AddAccountPermission. The request has the same shape, with groupId
        /// in place of accountId and AddGroupPermission as the operation name.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId, String groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            String profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddGroupPermission");

            Binding binding = Binding;
            if(Binding == null)
                binding = ServiceClientFactory.Binding;
            String url = Url;
            if(Url == null)
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";

            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var tempDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [AddGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "AddGroupPermission";
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo param_userContext = new WCFCallParameterInfo("userContext",
                    typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(param_userContext);

                WCFCallParameterInfo param_folderId = new WCFCallParameterInfo("folderId",
                    typeof (string), folderId);
                parameterInfos.Add(param_folderId);

                WCFCallParameterInfo param_groupId = new WCFCallParameterInfo("groupId",
                    typeof (string), groupId);
                parameterInfos.Add(param_groupId);

                WCFCallParameterInfo param_permissionType = new WCFCallParameterInfo("permissionType",
                    typeof (TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
                // Four arguments in order: userContext, folderId, groupId, permissionType.
                parameterInfos.Add(param_permissionType);

                callInfo.ParameterInfos = parameterInfos.ToArray();

                WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch(Exception e)
            {
                log.Error(e, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [AddGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - tempDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }


        /// <summary>
        /// Asks the remote RevokeAccountPermission operation to act on an account's entry for a
        /// folder. Only the folder and account ids are sent, with no permission value, and the call
        /// returns nothing.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId, String accountId)
        {
            String profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RevokeAccountPermission");

            Binding binding = Binding;
            if(Binding == null)
                binding = ServiceClientFactory.Binding;
            String url = Url;
            if(Url == null)
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";

            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var tempDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [RevokeAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "RevokeAccountPermission";
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo param_userContext = new WCFCallParameterInfo("userContext",
                    typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(param_userContext);

                WCFCallParameterInfo param_folderId = new WCFCallParameterInfo("folderId",
                    typeof (string), folderId);
                parameterInfos.Add(param_folderId);

                WCFCallParameterInfo param_accountId = new WCFCallParameterInfo("accountId",
                    typeof (string), accountId);
                parameterInfos.Add(param_accountId);

                callInfo.ParameterInfos = parameterInfos.ToArray();

                // Any reply is ignored, and only an exception from the helper tells the caller the
                // revoke did not go through.
                WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch(Exception e)
            {
                log.Error(e, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - tempDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }


        /// <summary>
        /// Group form of RevokeAccountPermission. It sends userContext, folderId and groupId to
        /// RevokeGroupPermission and returns nothing.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId, String groupId)
        {
            String profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RevokeGroupPermission");

            Binding binding = Binding;
            if(Binding == null)
                binding = ServiceClientFactory.Binding;
            String url = Url;
            if(Url == null)
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";

            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var tempDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [RevokeGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "RevokeGroupPermission";
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo param_userContext = new WCFCallParameterInfo("userContext",
                    typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(param_userContext);

                WCFCallParameterInfo param_folderId = new WCFCallParameterInfo("folderId",
                    typeof (string), folderId);
                parameterInfos.Add(param_folderId);

                WCFCallParameterInfo param_groupId = new WCFCallParameterInfo("groupId",
                    typeof (string), groupId);
                parameterInfos.Add(param_groupId);

                callInfo.ParameterInfos = parameterInfos.ToArray();

                // Like the other void calls, this call info has no ReturnType, and the outcome is
                // known only from whether an exception is thrown.
                WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch(Exception e)
            {
                log.Error(e, "[CLIENT] [RevokeGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - tempDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }


        /// <summary>
        /// Sends the same four arguments as AddAccountPermission but names the SetAccountPermission
        /// operation. Any difference between adding and setting an account permission is decided by
        /// the service, not by this client.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId, String accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            String profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetAccountPermission");

            Binding binding = Binding;
            if(Binding == null)
                binding = ServiceClientFactory.Binding;
            String url = Url;
            if(Url == null)
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";

            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var tempDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                // The operation name is the only field that separates this request from
                // AddAccountPermission's, so a wrong name here would silently call the other
                // operation.
                callInfo.MethodName = "SetAccountPermission";
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo param_userContext = new WCFCallParameterInfo("userContext",
                    typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(param_userContext);

                WCFCallParameterInfo param_folderId = new WCFCallParameterInfo("folderId",
                    typeof (string), folderId);
                parameterInfos.Add(param_folderId);

                WCFCallParameterInfo param_accountId = new WCFCallParameterInfo("accountId",
                    typeof (string), accountId);
                parameterInfos.Add(param_accountId);

                WCFCallParameterInfo param_permissionType = new WCFCallParameterInfo("permissionType",
                    typeof (TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
                parameterInfos.Add(param_permissionType);

                callInfo.ParameterInfos = parameterInfos.ToArray();

                WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch(Exception e)
            {
                log.Error(e, "[CLIENT] [SetAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [SetAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - tempDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }


        /// <summary>
        /// Group form of SetAccountPermission. It sends userContext, folderId, groupId and
        /// permissionType under the SetGroupPermission name.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId, String groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            String profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetGroupPermission");

            Binding binding = Binding;
            if(Binding == null)
                binding = ServiceClientFactory.Binding;
            String url = Url;
            if(Url == null)
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";

            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var tempDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "SetGroupPermission";
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo param_userContext = new WCFCallParameterInfo("userContext",
                    typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(param_userContext);

                WCFCallParameterInfo param_folderId = new WCFCallParameterInfo("folderId",
                    typeof (string), folderId);
                parameterInfos.Add(param_folderId);

                WCFCallParameterInfo param_groupId = new WCFCallParameterInfo("groupId",
                    typeof (string), groupId);
                parameterInfos.Add(param_groupId);

                WCFCallParameterInfo param_permissionType = new WCFCallParameterInfo("permissionType",
                    typeof (TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
                // The permission value is the last of the four parameters, matching the order used
                // by AddGroupPermission.
                parameterInfos.Add(param_permissionType);

                callInfo.ParameterInfos = parameterInfos.ToArray();

                WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch(Exception e)
            {
                log.Error(e, "[CLIENT] [SetGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [SetGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - tempDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }


        /// <summary>
        /// Reads the FolderPermission the service reports for one account on one folder, sending
        /// only the user context, folder id and account id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId, String accountId)
        {
            String profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountPermission");

            Binding binding = Binding;
            if(Binding == null)
                binding = ServiceClientFactory.Binding;
            String url = Url;
            if(Url == null)
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";

            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var tempDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAccountPermission";
                // Declaring FolderPermission as the return type matters because the result is
                // unboxed below, and an unbox requires the exact enum type.
                callInfo.ReturnType = typeof (TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo param_userContext = new WCFCallParameterInfo("userContext",
                    typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(param_userContext);

                WCFCallParameterInfo param_folderId = new WCFCallParameterInfo("folderId",
                    typeof (string), folderId);
                parameterInfos.Add(param_folderId);

                WCFCallParameterInfo param_accountId = new WCFCallParameterInfo("accountId",
                    typeof (string), accountId);
                parameterInfos.Add(param_accountId);

                callInfo.ParameterInfos = parameterInfos.ToArray();

                // Unboxing an object to an enum fails on a null reply with NullReferenceException
                // and on any other boxed type with InvalidCastException. Because this runs inside
                // the try, either failure is logged as an error before it is rethrown.
                return (TorveNor.ServiceLayer.Services.Folder.FolderPermission) WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch(Exception e)
            {
                log.Error(e, "[CLIENT] [GetAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - tempDate).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }


        /// <summary>
        /// Same three inputs and the same FolderPermission result as GetAccountPermission, but sent
        /// to the GetAccountEffectivePermission operation. How the effective value differs from the
        /// plain one is worked out remotely.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId, String accountId)
        {
            String profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountEffectivePermission");

            Binding binding = Binding;
            if(Binding == null)
                binding = ServiceClientFactory.Binding;
            String url = Url;
            if(Url == null)
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";

            IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var tempDate = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAccountEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                // Only this operation name separates the request from GetAccountPermission's,
                // since the parameter list and return type are identical.
                callInfo.MethodName = "GetAccountEffectivePermission";
                callInfo.ReturnType = typeof (TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo param_userContext = new WCFCallParameterInfo("userContext",
                    typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(param_userContext);

                WCFCallParameterInfo param_folderId = new WCFCallParameterInfo("folderId",
                    typeof (string), folderId);
                parameterInfos.Add(param_folderId);

                WCFCallParameterInfo param_accountId = new WCFCallParameterInfo("accountId",
                    typeof (string), accountId);
                parameterInfos.Add(param_accountId);

                callInfo.ParameterInfos = parameterInfos.ToArray();

                // The same unboxing rules as GetAccountPermission apply: a null or mismatched
                // reply throws here and is logged before propagating.
                return (TorveNor.ServiceLayer.Services.Folder.FolderPermission) WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch(Exception e)
            {
                log.Error(e, "[CLIENT] [GetAccountEffectivePermission] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - tempDate).TotalSeconds, 2) + "s");
                // Done closes the entry opened by CreateApiCall at the top of the method, after
                // the elapsed-time log, whichever way the try block ended.
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }


    }
}
