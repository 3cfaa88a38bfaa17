/*
 * Client-side proxies for the ContractService permission and path queries, each a synchronous call
 * that packs its arguments into a WCFCallInfo and hands it to WCFCallHelper.MakeWCFCall. Every
 * method follows the same sequence: open a profiler entry, take the binding and URL from the
 * instance overrides or the ServiceClientFactory defaults, log the start, describe the operation
 * name, return type and ordered named parameters, make the call, then cast the untyped result.
 * Errors are logged and rethrown unchanged. A finally block logs the elapsed seconds and closes
 * the profiler entry. The methods read the instance Binding and Url properties and static factory
 * defaults but write no shared fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ServiceModel.Channels;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor;
using TorveNor.Data.Messaging;
using TorveNor.Utilities;
using TorveNor.Utilities.Encryption;
using TorveNor.Utilities.Logging;
using TorveNor.SL;
using TorveNor.ServiceLayer.Services.ContentRepository;
using TorveNor.ServiceLayer.Services.Form.Async;
using TorveNor.ServiceLayer.Services.Context;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Projects;
using Decisions.ApplicationStore.Service.AppStore;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ContractServiceClient
    {
        /// <summary>
        /// Sends userContext and folderId to the operation of the same name and returns its string
        /// array; unlike the path-based methods below it takes a folder id, not a path, and no
        /// permission value.
        /// </summary>
        public virtual string[] GetAllUsersIDs(AbstractUserContext userContext, string folderId)
        {
            // Opens a profiler entry keyed by the service interface name and the operation name;
            // the returned key is later passed to CallingApi inside the try and to Done in the
            // finally block.
            String profiler_key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDs");
            Binding binding;
            String url;
            // The instance Binding wins when set, otherwise the factory-wide default is used; this
            // choice is made apart from the URL choice, so a caller may override either one alone.
            if (this.Binding != null) binding = this.Binding; else binding = ServiceClientFactory.Binding;
            // Plain concatenation adds no separator, so BaseUrl must already end with whatever
            // delimiter goes before the service name; for example a base ending in a slash yields
            // that base followed directly by ContractService. An instance Url is used verbatim,
            // with no suffix.
            if (this.Url != null) url = this.Url; else url = ServiceClientFactory.BaseUrl + "ContractService";
            // These steps sit before the try, so if building the EndpointAddress throws, for
            // example on a null or malformed URL, the exception leaves the method without the
            // error log, the END log or the call to Done.
            IContractService client = new ContractServiceWCFClient(binding, new EndpointAddress(url));
            // The start time is taken just before the try, so the finally block measures parameter
            // packing, the remote call and the cast together.
            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsersIDs] calling");
                // Marks the profiler entry as in flight; Done in the finally block closes it
                // whether the call succeeds or throws.
                ClientsProfiler.CallingApi(profiler_key);
                // ReturnType and the cast on the return line both name string[]; keep them in step
                // if the signature changes.
                var inputInfo = new WCFCallInfo() {ServiceUrl = url, MethodName = "GetAllUsersIDs", ReturnType = typeof(string[]) };
                var parameterInfos = new List<WCFCallParameterInfo>();
                // Each parameter is described by a name string, a declared type and a value; the
                // type comes from typeof rather than from the value, so a null argument still
                // carries its type.
                var userContextparameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextparameterInfo);
                var folderIdparameterInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(folderIdparameterInfo);
                // The list becomes an array in insertion order, so the parameters reach the helper
                // in signature order: userContext, then folderId.
                inputInfo.ParameterInfos = parameterInfos.ToArray();
                // All remote work happens in this call; its result is typed as object and must be
                // cast.
                var returnObj = WCFCallHelper.MakeWCFCall(inputInfo);
                // A null result passes through the cast as null; any result that is not a string[]
                // throws InvalidCastException inside the try, so the catch below logs it like any
                // other call failure.
                return (string[])returnObj;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllUsersIDs] error calling");
                // The bare throw rethrows the original exception with its stack trace, so callers
                // see the same failure that was logged; no fallback value is ever returned.
                throw;
            }
            finally
            {
                // Runs on success and on failure. Elapsed seconds are rounded to two decimals, so
                // a call of 1.23456 seconds logs as 1.23s; the number is turned into a string with
                // the current culture, so the decimal separator can differ between machines.
                log.Debug("[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened at the top; because it is in finally it also
                // runs when the call throws, so no entry stays open after an error.
                ClientsProfiler.Done(profiler_key);
            }
        } 

        /// <summary>
        /// Returns the FolderPermission the service reports for a path and an account id, sending
        /// userContext, path and accountId in that order.
        /// </summary>
        public virtual FolderPermission GetAccountPermissionByPath(AbstractUserContext userContext, string path, string accountId)
        {
            String profiler_key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAccountPermissionByPath");
            Binding binding;
            String url;
            if (this.Binding != null) binding = this.Binding; else binding = ServiceClientFactory.Binding;
            if (this.Url != null) url = this.Url; else url = ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAccountPermissionByPath] calling");
                ClientsProfiler.CallingApi(profiler_key);
                // ReturnType is FolderPermission here and in the three sibling permission lookups;
                // the cast on the return line must stay the same type.
                var inputInfo = new WCFCallInfo() {ServiceUrl = url, MethodName = "GetAccountPermissionByPath", ReturnType = typeof(FolderPermission) };
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextparameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextparameterInfo);
                var pathparameterInfo = new WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathparameterInfo);
                var accountIdparameterInfo = new WCFCallParameterInfo("accountId", typeof(string), accountId);
                parameterInfos.Add(accountIdparameterInfo);
                inputInfo.ParameterInfos = parameterInfos.ToArray();
                var returnObj = WCFCallHelper.MakeWCFCall(inputInfo);
                // A result of any other runtime type makes this cast throw inside the try, so it
                // is logged as a call error before it propagates.
                return (FolderPermission)returnObj;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetAccountPermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler_key);
            }
        } 

        /// <summary>
        /// Identical to GetAccountPermissionByPath except for the operation name used in the
        /// request, the profiler entry and the log tags; any difference between the two results
        /// comes from the service.
        /// </summary>
        public virtual FolderPermission GetAccountEffectivePermissionByPath(AbstractUserContext userContext, string path, string accountId)
        {
            String profiler_key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAccountEffectivePermissionByPath");
            Binding binding;
            String url;
            if (this.Binding != null) binding = this.Binding; else binding = ServiceClientFactory.Binding;
            if (this.Url != null) url = this.Url; else url = ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAccountEffectivePermissionByPath] calling");
                ClientsProfiler.CallingApi(profiler_key);
                // The MethodName string is all that sends this request to a different operation
                // than GetAccountPermissionByPath; it must match the operation name exactly.
                var inputInfo = new WCFCallInfo() {ServiceUrl = url, MethodName = "GetAccountEffectivePermissionByPath", ReturnType = typeof(FolderPermission) };
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextparameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextparameterInfo);
                var pathparameterInfo = new WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathparameterInfo);
                var accountIdparameterInfo = new WCFCallParameterInfo("accountId", typeof(string), accountId);
                parameterInfos.Add(accountIdparameterInfo);
                inputInfo.ParameterInfos = parameterInfos.ToArray();
                var returnObj = WCFCallHelper.MakeWCFCall(inputInfo);
                return (FolderPermission)returnObj;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler_key);
            }
        } 

        /// <summary>
        /// Same shape as the account lookup, but the third argument is sent under the name groupId,
        /// so the service receives a group identifier where the account variant sends accountId.
        /// </summary>
        public virtual FolderPermission GetGroupPermissionByPath(AbstractUserContext userContext, string path, string groupId)
        {
            String profiler_key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupPermissionByPath");
            Binding binding;
            String url;
            if (this.Binding != null) binding = this.Binding; else binding = ServiceClientFactory.Binding;
            if (this.Url != null) url = this.Url; else url = ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGroupPermissionByPath] calling");
                ClientsProfiler.CallingApi(profiler_key);
                var inputInfo = new WCFCallInfo() {ServiceUrl = url, MethodName = "GetGroupPermissionByPath", ReturnType = typeof(FolderPermission) };
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextparameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextparameterInfo);
                var pathparameterInfo = new WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathparameterInfo);
                // The name string is written out apart from the C# parameter, so renaming the
                // parameter does not change what name the service receives.
                var groupIdparameterInfo = new WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameterInfos.Add(groupIdparameterInfo);
                inputInfo.ParameterInfos = parameterInfos.ToArray();
                var returnObj = WCFCallHelper.MakeWCFCall(inputInfo);
                return (FolderPermission)returnObj;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetGroupPermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler_key);
            }
        } 

        /// <summary>
        /// Group counterpart of GetAccountEffectivePermissionByPath; only the operation name sets
        /// it apart from GetGroupPermissionByPath.
        /// </summary>
        public virtual FolderPermission GetGroupEffectivePermissionByPath(AbstractUserContext userContext, string path, string groupId)
        {
            String profiler_key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupEffectivePermissionByPath");
            Binding binding;
            String url;
            if (this.Binding != null) binding = this.Binding; else binding = ServiceClientFactory.Binding;
            if (this.Url != null) url = this.Url; else url = ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGroupEffectivePermissionByPath] calling");
                ClientsProfiler.CallingApi(profiler_key);
                var inputInfo = new WCFCallInfo() {ServiceUrl = url, MethodName = "GetGroupEffectivePermissionByPath", ReturnType = typeof(FolderPermission) };
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextparameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextparameterInfo);
                var pathparameterInfo = new WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathparameterInfo);
                var groupIdparameterInfo = new WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameterInfos.Add(groupIdparameterInfo);
                inputInfo.ParameterInfos = parameterInfos.ToArray();
                var returnObj = WCFCallHelper.MakeWCFCall(inputInfo);
                return (FolderPermission)returnObj;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler_key);
            }
        } 

        /// <summary>
        /// Returns the accounts the service lists for a path and a FolderPermission value; the
        /// permission is the third argument and the result is cast to an Account array.
        /// </summary>
        public virtual Account[] GetAllUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            String profiler_key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersWithAccessByPath");
            Binding binding;
            String url;
            if (this.Binding != null) binding = this.Binding; else binding = ServiceClientFactory.Binding;
            if (this.Url != null) url = this.Url; else url = ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsersWithAccessByPath] calling");
                ClientsProfiler.CallingApi(profiler_key);
                var inputInfo = new WCFCallInfo() {ServiceUrl = url, MethodName = "GetAllUsersWithAccessByPath", ReturnType = typeof(Account[]) };
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextparameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextparameterInfo);
                var pathparameterInfo = new WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathparameterInfo);
                // The permission value is passed on exactly as given; this method does no check on
                // it of its own.
                var permissionparameterInfo = new WCFCallParameterInfo("permission", typeof(FolderPermission), permission);
                parameterInfos.Add(permissionparameterInfo);
                inputInfo.ParameterInfos = parameterInfos.ToArray();
                var returnObj = WCFCallHelper.MakeWCFCall(inputInfo);
                // A null array from the helper reaches the caller as null, not as an empty array,
                // since nothing is substituted here.
                return (Account[])returnObj;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler_key);
            }
        } 

        /// <summary>
        /// Same arguments as GetAllUsersWithAccessByPath but calls a different operation and
        /// returns string identifiers instead of Account objects.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            String profiler_key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDsWithAccessByPath");
            Binding binding;
            String url;
            if (this.Binding != null) binding = this.Binding; else binding = ServiceClientFactory.Binding;
            if (this.Url != null) url = this.Url; else url = ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
                ClientsProfiler.CallingApi(profiler_key);
                var inputInfo = new WCFCallInfo() {ServiceUrl = url, MethodName = "GetAllUsersIDsWithAccessByPath", ReturnType = typeof(string[]) };
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextparameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextparameterInfo);
                var pathparameterInfo = new WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathparameterInfo);
                var permissionparameterInfo = new WCFCallParameterInfo("permission", typeof(FolderPermission), permission);
                parameterInfos.Add(permissionparameterInfo);
                inputInfo.ParameterInfos = parameterInfos.ToArray();
                var returnObj = WCFCallHelper.MakeWCFCall(inputInfo);
                // ReturnType and this cast are both string[]; switching the method to return
                // accounts would mean changing both together.
                return (string[])returnObj;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler_key);
            }
        } 

        /// <summary>
        /// Same three arguments and Account array result as GetAllUsersWithAccessByPath; only the
        /// operation name sent to the service differs.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            String profiler_key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersWithAccessByPath");
            Binding binding;
            String url;
            if (this.Binding != null) binding = this.Binding; else binding = ServiceClientFactory.Binding;
            if (this.Url != null) url = this.Url; else url = ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
                ClientsProfiler.CallingApi(profiler_key);
                var inputInfo = new WCFCallInfo() {ServiceUrl = url, MethodName = "GetAllEffectiveUsersWithAccessByPath", ReturnType = typeof(Account[]) };
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextparameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextparameterInfo);
                var pathparameterInfo = new WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathparameterInfo);
                var permissionparameterInfo = new WCFCallParameterInfo("permission", typeof(FolderPermission), permission);
                parameterInfos.Add(permissionparameterInfo);
                inputInfo.ParameterInfos = parameterInfos.ToArray();
                var returnObj = WCFCallHelper.MakeWCFCall(inputInfo);
                // As in the other array-returning methods, null passes through and a result of
                // another type throws InvalidCastException, which is logged and rethrown.
                return (Account[])returnObj;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler_key);
            }
        } 

        /// <summary>
        /// String-id counterpart of GetAllEffectiveUsersWithAccessByPath, taking the same
        /// userContext, path and permission arguments.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission)
        {
            String profiler_key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDsWithAccessByPath");
            Binding binding;
            String url;
            if (this.Binding != null) binding = this.Binding; else binding = ServiceClientFactory.Binding;
            if (this.Url != null) url = this.Url; else url = ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
                ClientsProfiler.CallingApi(profiler_key);
                var inputInfo = new WCFCallInfo() {ServiceUrl = url, MethodName = "GetAllEffectiveUsersIDsWithAccessByPath", ReturnType = typeof(string[]) };
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextparameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextparameterInfo);
                var pathparameterInfo = new WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathparameterInfo);
                var permissionparameterInfo = new WCFCallParameterInfo("permission", typeof(FolderPermission), permission);
                parameterInfos.Add(permissionparameterInfo);
                inputInfo.ParameterInfos = parameterInfos.ToArray();
                var returnObj = WCFCallHelper.MakeWCFCall(inputInfo);
                return (string[])returnObj;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler_key);
            }
        } 

        /// <summary>
        /// Takes only userContext and path, with no permission argument, so the parameter array
        /// holds two entries; returns the Account array from the operation of the same name.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersByPath(AbstractUserContext userContext, string path)
        {
            String profiler_key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersByPath");
            Binding binding;
            String url;
            if (this.Binding != null) binding = this.Binding; else binding = ServiceClientFactory.Binding;
            if (this.Url != null) url = this.Url; else url = ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersByPath] calling");
                ClientsProfiler.CallingApi(profiler_key);
                var inputInfo = new WCFCallInfo() {ServiceUrl = url, MethodName = "GetAllEffectiveUsersByPath", ReturnType = typeof(Account[]) };
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextparameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextparameterInfo);
                var pathparameterInfo = new WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathparameterInfo);
                // Only two parameter descriptions are added here; adding a permission filter later
                // would need a new WCFCallParameterInfo as well as a new method parameter.
                inputInfo.ParameterInfos = parameterInfos.ToArray();
                var returnObj = WCFCallHelper.MakeWCFCall(inputInfo);
                return (Account[])returnObj;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler_key);
            }
        } 

        /// <summary>
        /// String-id form of GetAllEffectiveUsersByPath; failures are logged under this operation's
        /// own tag and then rethrown.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, string path)
        {
            String profiler_key = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDsByPath");
            Binding binding;
            String url;
            if (this.Binding != null) binding = this.Binding; else binding = ServiceClientFactory.Binding;
            if (this.Url != null) url = this.Url; else url = ServiceClientFactory.BaseUrl + "ContractService";
            IContractService client = new ContractServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                ClientsProfiler.CallingApi(profiler_key);
                var inputInfo = new WCFCallInfo() {ServiceUrl = url, MethodName = "GetAllEffectiveUsersIDsByPath", ReturnType = typeof(string[]) };
                var parameterInfos = new List<WCFCallParameterInfo>();
                var userContextparameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextparameterInfo);
                var pathparameterInfo = new WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathparameterInfo);
                inputInfo.ParameterInfos = parameterInfos.ToArray();
                var returnObj = WCFCallHelper.MakeWCFCall(inputInfo);
                // Null from the helper comes back as null; any other result that is not a string
                // array throws InvalidCastException inside the try.
                return (string[])returnObj;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                // Each method logs timing under its own tag, so the END lines for different
                // operations can be told apart in the debug log.
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profiler_key);
            }
        }
    }
}
