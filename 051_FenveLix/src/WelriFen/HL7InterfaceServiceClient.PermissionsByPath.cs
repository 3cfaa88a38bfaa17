/*
 * Client-side wrappers for the HL7 interface service's path-based permission queries: each method
 * packs its arguments into a WCFCallInfo, hands it to WCFCallHelper.MakeWCFCall and casts the
 * returned object to its declared return type. All eleven methods follow one fixed sequence. They
 * register an api call with ClientsProfiler, resolve the binding and the service address from the
 * instance's Binding and Url or from ServiceClientFactory defaults, mark the call as started, and
 * run it. A finally block then logs the elapsed seconds and tells the profiler the call is done.
 * Failures are logged at error level and rethrown unchanged, and no method calls another.
 */
using TorveNor;
using TorveNor.Net;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;

namespace WelriFen
{
    public partial class HL7InterfaceServiceClient
    {

        /// <summary>
        /// Asks the service for the FolderPermission tied to a path and group id. The three
        /// arguments are forwarded in the order userContext, path, groupId and nothing is checked
        /// locally, so null values reach the call description as they are. Being virtual, a derived
        /// class can replace the whole remote call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String path, String groupId)
        {
            // The profiler id is created before the try, and the finally block at the end passes
            // it to ClientsProfiler.Done. Every call that enters the try is therefore closed in
            // the profiler, whether it returns or throws. The interface and operation names given
            // here identify the call to the profiler, while the address comes from serviceUrl
            // below.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetGroupPermissionByPath");
            Binding binding;
            // The instance's Binding wins when it is set, and only a null Binding falls back to
            // the shared ServiceClientFactory.Binding default.
            if ((Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string serviceUrl;
            // The address follows the same rule: a set Url is taken whole. A null Url is built by
            // appending the service name directly to ServiceClientFactory.BaseUrl with no
            // separator. A base ending in a slash therefore yields that base followed by
            // HL7InterfaceService, while a base without one runs the name into its last segment.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                serviceUrl = Url;
            }
            // Taken before the try so the finally block can compute elapsed time even when the
            // call throws; DateUtilities.Now supplies both ends of the interval.
            System.DateTime started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGroupPermissionByPath] calling");
                // Marks the point where the remote call starts, after the binding and address are
                // resolved and before the request is assembled and sent.
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The call description carries everything MakeWCFCall receives here: target
                // address, operation name, expected return type and the ordered parameter list.
                TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                call.ServiceUrl = serviceUrl;
                // This string is the operation name sent to the service. It is written out rather
                // than derived, so renaming the C# method leaves it unchanged.
                call.MethodName = "GetGroupPermissionByPath";
                // The same type appears in the cast on the return line, so changing one without
                // the other leaves the declared return type and the cast disagreeing.
                call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // Each parameter entry pairs a service-side name with a type taken from typeof
                // rather than from the value, so a null argument still carries its declared type.
                TorveNor.Net.WCFCallParameterInfo parameterInfouserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(parameterInfouserContext);
                TorveNor.Net.WCFCallParameterInfo parameterInfopath = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameters.Add(parameterInfopath);
                // Insertion order here sets the order of ParameterInfos: userContext, then path,
                // then groupId.
                TorveNor.Net.WCFCallParameterInfo parameterInfogroupId = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameters.Add(parameterInfogroupId);
                // ToArray copies the list into the fixed array the call description holds; the
                // list is not touched afterwards.
                call.ParameterInfos = parameters.ToArray();
                // MakeWCFCall returns object, so the cast restores the declared type. A null
                // result passes through as null, while an object of another type throws
                // InvalidCastException, which the catch below logs and rethrows like any other
                // failure.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(call)));
            }
            catch (System.Exception ex)
            {
                // The exception is logged with the operation tag and then rethrown with a bare
                // throw, which keeps the original exception object and its stack trace for the
                // caller.
                this.log.Error(ex, "[CLIENT] [GetGroupPermissionByPath] error calling");
                throw;
            }
            finally
            {
                // Runs after either the return or the catch, so a failing call logs calling, then
                // error, then END. Elapsed seconds are rounded to two places: 1.23456 s is logged
                // as "1.23s" and 0.004 s as "0s".
                this.log.Debug(("[CLIENT] [GetGroupPermissionByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - started).TotalSeconds, 2) + "s")));
                // Closes the profiler entry opened by CreateApiCall, after the END line has been
                // logged.
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Takes the same three inputs and returns the same FolderPermission type as
        /// GetGroupPermissionByPath. Only the operation name sent to the service and used for
        /// logging and profiling differs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String path, String groupId)
        {
            // A separate profiler id per invocation, so concurrent or repeated calls of this
            // method are tracked as distinct entries.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetGroupEffectivePermissionByPath");
            Binding binding;
            // Same binding fallback: the instance value first, then the factory default when it is
            // null.
            if ((Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string serviceUrl;
            // A null Url again means BaseUrl with HL7InterfaceService appended directly.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                serviceUrl = Url;
            }
            // Captured before the try so the END line below can report a duration on both success
            // and failure.
            System.DateTime started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGroupEffectivePermissionByPath] calling");
                // Signals the profiler that the remote request is about to be built and sent.
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                call.ServiceUrl = serviceUrl;
                // This name is what separates the request from the one in
                // GetGroupPermissionByPath, since the arguments and return type are identical; it
                // alone decides which server operation runs.
                call.MethodName = "GetGroupEffectivePermissionByPath";
                call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // The userContext entry goes first, matching the parameter order of the other
                // methods in this class.
                TorveNor.Net.WCFCallParameterInfo parameterInfouserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(parameterInfouserContext);
                TorveNor.Net.WCFCallParameterInfo parameterInfopath = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameters.Add(parameterInfopath);
                // The groupId entry is last, giving the same three-entry layout as
                // GetGroupPermissionByPath.
                TorveNor.Net.WCFCallParameterInfo parameterInfogroupId = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameters.Add(parameterInfogroupId);
                call.ParameterInfos = parameters.ToArray();
                // The same cast rule applies: a null reply comes back as null, and a value of
                // another type raises InvalidCastException inside the try.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(call)));
            }
            catch (System.Exception ex)
            {
                // Logged with this operation's tag so failures can be told apart from
                // GetGroupPermissionByPath in the log.
                this.log.Error(ex, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                // A bare throw rethrows the original exception rather than wrapping it.
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals and suffixed with "s", for example 0.5 s
                // gives "0.5s".
                this.log.Debug(("[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - started).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Returns the Account array the service reports for a path and a FolderPermission. Here
        /// the third argument is a permission value instead of a group id, which changes both the
        /// parameter name and the declared type in the list.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Registers this operation under the same interface name that every method in this
            // class uses.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllUsersWithAccessByPath");
            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string serviceUrl;
            // The address is resolved per call rather than cached, so a change to Url between
            // calls takes effect on the next one.
            if ((Url == null))
            {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                serviceUrl = Url;
            }
            // Start time for the duration written by the finally block.
            System.DateTime started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                call.ServiceUrl = serviceUrl;
                call.MethodName = "GetAllUsersWithAccessByPath";
                // The return type is an array of Account, and the cast on the return line must
                // name the same array type.
                call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfouserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(parameterInfouserContext);
                TorveNor.Net.WCFCallParameterInfo parameterInfopath = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameters.Add(parameterInfopath);
                // The permission travels with typeof(FolderPermission) as its declared type,
                // independent of the value passed.
                TorveNor.Net.WCFCallParameterInfo parameterInfopermission = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameters.Add(parameterInfopermission);
                call.ParameterInfos = parameters.ToArray();
                // A null reply stays null after the cast, so callers cannot rely on receiving an
                // empty array when nothing matches.
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(call)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                // The rethrow leaves handling to the caller; this method adds only the error log
                // entry.
                throw;
            }
            finally
            {
                // This END line is written even when the cast or the remote call failed.
                this.log.Debug(("[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - started).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Takes exactly the same arguments as GetAllUsersWithAccessByPath but asks for string[].
        /// The two differ only in operation name, ReturnType and cast.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Profiler entry for this call, closed in the finally block.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllUsersIDsWithAccessByPath");
            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            // Same address rule: an explicit Url or BaseUrl plus the service name.
            string serviceUrl;
            if ((Url == null))
            {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                serviceUrl = Url;
            }
            System.DateTime started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                call.ServiceUrl = serviceUrl;
                call.MethodName = "GetAllUsersIDsWithAccessByPath";
                // Declares string[] so the helper knows the expected shape of the reply; it must
                // agree with the string[] cast below.
                call.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfouserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(parameterInfouserContext);
                TorveNor.Net.WCFCallParameterInfo parameterInfopath = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameters.Add(parameterInfopath);
                // The permission argument is built the same way as in GetAllUsersWithAccessByPath,
                // so both operations receive identical parameter lists.
                TorveNor.Net.WCFCallParameterInfo parameterInfopermission = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameters.Add(parameterInfopermission);
                call.ParameterInfos = parameters.ToArray();
                // The cast to string[] follows the same rule: null passes through and a mismatched
                // type throws inside the try.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(call)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                // Logs duration for this operation under its own tag.
                this.log.Debug(("[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - started).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Same argument list and Account[] result as GetAllUsersWithAccessByPath; only the
        /// operation name differs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Registers this operation separately from the non-effective variant so the profiler
            // keeps them apart.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEffectiveUsersWithAccessByPath");
            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string serviceUrl;
            if ((Url == null))
            {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                serviceUrl = Url;
            }
            // Start time for the duration log.
            System.DateTime started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                call.ServiceUrl = serviceUrl;
                // Sent as the operation name, so it decides which of the two Account[] queries
                // with identical arguments the service runs.
                call.MethodName = "GetAllEffectiveUsersWithAccessByPath";
                call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfouserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(parameterInfouserContext);
                TorveNor.Net.WCFCallParameterInfo parameterInfopath = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameters.Add(parameterInfopath);
                // The permission is the third and last entry, in the same position as in the other
                // permission-filtered queries.
                TorveNor.Net.WCFCallParameterInfo parameterInfopermission = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameters.Add(parameterInfopermission);
                call.ParameterInfos = parameters.ToArray();
                // The reply is cast to Account[], and a null reply stays null.
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(call)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                // Runs whether the call returned or threw.
                this.log.Debug(("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - started).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Pairs with GetAllEffectiveUsersWithAccessByPath the way the IDs variants pair with the
        /// plain ones: same inputs, string[] result.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Profiler entry opened here is closed by Done in the finally block.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEffectiveUsersIDsWithAccessByPath");
            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string serviceUrl;
            if ((Url == null))
            {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                serviceUrl = Url;
            }
            // Start time for the END log line.
            System.DateTime started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                call.ServiceUrl = serviceUrl;
                call.MethodName = "GetAllEffectiveUsersIDsWithAccessByPath";
                // The string[] return type here must match the cast on the return line.
                call.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfouserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(parameterInfouserContext);
                TorveNor.Net.WCFCallParameterInfo parameterInfopath = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameters.Add(parameterInfopath);
                // The permission entry closes the three-entry list shared by all
                // permission-filtered queries in this class.
                TorveNor.Net.WCFCallParameterInfo parameterInfopermission = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameters.Add(parameterInfopermission);
                call.ParameterInfos = parameters.ToArray();
                // Same cast behaviour as the other string[] methods.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(call)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                // Duration rounded to two decimals, as in every method here.
                this.log.Debug(("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - started).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Takes only userContext and path, so the parameter list has two entries and no permission
        /// value is sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String path)
        {
            // Registers this call with the profiler before any setup.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEffectiveUsersByPath");
            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string serviceUrl;
            if ((Url == null))
            {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                serviceUrl = Url;
            }
            // Start time, captured before the try.
            System.DateTime started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                call.ServiceUrl = serviceUrl;
                call.MethodName = "GetAllEffectiveUsersByPath";
                // Account[] is declared as the reply type, the same as the permission-filtered
                // user queries.
                call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfouserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(parameterInfouserContext);
                TorveNor.Net.WCFCallParameterInfo parameterInfopath = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                // Only two entries are added; the list ends after path.
                parameters.Add(parameterInfopath);
                call.ParameterInfos = parameters.ToArray();
                // A null reply comes back as null, and a mismatched type throws
                // InvalidCastException, which is logged and rethrown.
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(call)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - started).TotalSeconds, 2) + "s")));
                // Closes the profiler entry on every exit from the try.
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Two-parameter string[] counterpart of GetAllEffectiveUsersByPath, sending userContext
        /// and path only.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String path)
        {
            // Profiler entry for this call.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEffectiveUsersIDsByPath");
            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string serviceUrl;
            if ((Url == null))
            {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                serviceUrl = Url;
            }
            // Start time for the END log line.
            System.DateTime started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                call.ServiceUrl = serviceUrl;
                call.MethodName = "GetAllEffectiveUsersIDsByPath";
                // string[] here must agree with the cast on the return line.
                call.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfouserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(parameterInfouserContext);
                TorveNor.Net.WCFCallParameterInfo parameterInfopath = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameters.Add(parameterInfopath);
                // The array holds two entries, userContext and path.
                call.ParameterInfos = parameters.ToArray();
                // Null passes through the cast unchanged.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(call)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                // Logged in the finally block, after any error entry.
                this.log.Debug(("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - started).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Returns the Group array the service reports for a path and a FolderPermission, built
        /// with the same three-entry parameter layout as the user queries.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Registers this operation with the profiler.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllGroupsWithAccessByPath");
            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string serviceUrl;
            if ((Url == null))
            {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                serviceUrl = Url;
            }
            // Start time for the duration log.
            System.DateTime started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                call.ServiceUrl = serviceUrl;
                call.MethodName = "GetAllGroupsWithAccessByPath";
                // Group[] is declared as the reply type, and the cast on the return line uses the
                // same type.
                call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfouserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(parameterInfouserContext);
                TorveNor.Net.WCFCallParameterInfo parameterInfopath = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameters.Add(parameterInfopath);
                // The permission is the third entry, as in the other filtered queries.
                TorveNor.Net.WCFCallParameterInfo parameterInfopermission = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameters.Add(parameterInfopermission);
                call.ParameterInfos = parameters.ToArray();
                // A null reply comes back as null, and a different runtime type throws
                // InvalidCastException inside the try.
                return ((TorveNor.ServiceLayer.Services.Accounts.Group[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(call)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                // Duration is logged even on failure.
                this.log.Debug(("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - started).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Same inputs as GetAllGroupsWithAccessByPath with a string[] result; only the operation
        /// name, ReturnType and cast differ.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Profiler entry for this call.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllGroupsIDsWithAccessByPath");
            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string serviceUrl;
            if ((Url == null))
            {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                serviceUrl = Url;
            }
            // Start time for the END log line.
            System.DateTime started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                call.ServiceUrl = serviceUrl;
                call.MethodName = "GetAllGroupsIDsWithAccessByPath";
                // string[] here must agree with the cast on the return line.
                call.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfouserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(parameterInfouserContext);
                TorveNor.Net.WCFCallParameterInfo parameterInfopath = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameters.Add(parameterInfopath);
                TorveNor.Net.WCFCallParameterInfo parameterInfopermission = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameters.Add(parameterInfopermission);
                call.ParameterInfos = parameters.ToArray();
                // The same cast rule applies as in the other string[] methods.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(call)));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                // Logged in the finally block.
                this.log.Debug(("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - started).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Two-parameter Group[] query sending userContext and path with no permission value.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String path)
        {
            // Profiler entry for this call, closed in the finally block.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllGroupsByPath");
            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string serviceUrl;
            if ((Url == null))
            {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                serviceUrl = Url;
            }
            // Start time for the duration log.
            System.DateTime started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                TorveNor.Net.WCFCallInfo call = new TorveNor.Net.WCFCallInfo();
                call.ServiceUrl = serviceUrl;
                call.MethodName = "GetAllGroupsByPath";
                // Group[] declared as the reply type, matching the cast on the return line.
                call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfouserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(parameterInfouserContext);
                TorveNor.Net.WCFCallParameterInfo parameterInfopath = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameters.Add(parameterInfopath);
                // The array holds userContext and path only.
                call.ParameterInfos = parameters.ToArray();
                // A null reply stays null after the cast.
                return ((TorveNor.ServiceLayer.Services.Accounts.Group[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(call)));
            }
            catch (System.Exception ex)
            {
                // Logged with this operation's tag, then rethrown unchanged.
                this.log.Error(ex, "[CLIENT] [GetAllGroupsByPath] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetAllGroupsByPath] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - started).TotalSeconds, 2) + "s")));
                // Closes the profiler entry for the last operation in this class, as in every
                // other method.
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
    }
}
