/*
 * Forwards folder permission operations on accounts and groups to the remote HL7InterfaceService
 * endpoint and hands back its replies. Every method follows the same sequence: open a profiler
 * key, choose the binding and URL from this instance or the shared ServiceClientFactory defaults,
 * start a timer, pack each argument with its name and declared type into a WCFCallInfo, and pass
 * it to WCFCallHelper.MakeWCFCall. The revoke and set methods set no ReturnType and ignore any
 * result, while the getters set ReturnType and cast the object that MakeWCFCall returns. A failure
 * is logged and rethrown unchanged, and a finally block logs the elapsed time and closes the
 * profiler key on each path through the try.
 */
namespace WelriFen
{
  
    public partial class HL7InterfaceServiceClient
    {
        
        /// <summary>
        /// Sends the caller's context, a folder id and a group id to the remote
        /// RevokeGroupPermission operation and returns nothing. Nothing is checked on this side, so
        /// null or empty ids are packed and sent as they are, and any rejection has to come from
        /// the helper or the remote side. Being virtual, it can be overridden, and an override that
        /// doesn't call base also drops the logging, timing and profiling done here.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
        {
           // The profiler key is created before the try block, so the finally block closes it on
           // every path that reaches the try. That covers a normal return, a failed remote call
           // and a failed cast. Each call gets a key of its own, tagged with the interface name
           // WelriFen.IHL7InterfaceService and the operation name.
           string apiMsgKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "RevokeGroupPermission");
            
            // Uses the Binding set on this client and falls back to the factory-wide
            // ServiceClientFactory.Binding only when it is null. The choice is made again on every
            // call, so a change to either one takes effect on the next call.
            System.ServiceModel.Channels.Binding bindingToUse;
            if((Binding == null))
            {
                bindingToUse = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            
            string urlToUse;
            // Only null triggers the fallback. An empty Url string is not null, so it is used as
            // the service URL just as it is.
            if((Url == null))
            {
                // Plain concatenation adds no separator, so BaseUrl must already end with one: a
                // base of X/ yields X/HL7InterfaceService, while a base of X yields
                // XHL7InterfaceService.
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                urlToUse = Url;
            }
            
            // The start time is taken before the try so the finally block can always compute the
            // elapsed time. That span therefore also covers the debug log, the profiler
            // bookkeeping and the packing of arguments, not just the remote round trip.
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                // The calling log and CallingApi sit inside the try, so if either of them throws,
                // the catch below logs it as a call error too.
                log.Debug("[CLIENT] [RevokeGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiMsgKey);
                // The call info carries the URL chosen above, the remote operation name and the
                // packed arguments. ReturnType is left unset here, unlike in the getter methods
                // further down.
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                // The operation name is a string literal, so renaming the C# method changes
                // neither the operation that is called nor the log and profiler tags.
                callInfo.MethodName = "RevokeGroupPermission";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // Each argument is wrapped with a literal name, its declared type and its value.
                // The type comes from typeof on the parameter's static type, so a subclass of
                // AbstractUserContext is still described as AbstractUserContext.
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(param1);
                TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameters.Add(param2);
                // The arguments reach the helper as an array in signature order: userContext,
                // folderId, groupId.
                callInfo.ParameterInfos = parameters.ToArray();
                // This method does not go on until the helper returns, and any value it returns is
                // dropped because the method is void.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                // The exception is logged with its message and then rethrown with a bare throw.
                // That keeps the original exception object and its stack trace, so callers see
                // exactly what the helper or the earlier steps raised.
                log.Error(ex, "[CLIENT] [RevokeGroupPermission] error calling");
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two decimals with Math.Round's default
                // round-half-to-even rule, so 1.23456 s is logged as 1.23s. The string
                // concatenation then appends the s suffix.
                log.Debug(("[CLIENT] [RevokeGroupPermission] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s")));
                // Done runs after the END log on both success and failure, so the profiler key
                // created at the top is closed once per call.
                TorveNor.ClientsProfiler.Done(apiMsgKey);
            }
        }
        
        /// <summary>
        /// Follows the same request path as RevokeGroupPermission but targets an account instead of
        /// a group and adds the permission level to set. Four arguments are sent, in this order:
        /// userContext, folderId, accountId, permissionType.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
           string apiMsgKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetAccountPermission");
            
            System.ServiceModel.Channels.Binding bindingToUse;
            // The binding and URL are chosen exactly as in RevokeGroupPermission, again on every
            // call.
            if((Binding == null))
            {
                bindingToUse = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            
            string urlToUse;
            if((Url == null))
            {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                urlToUse = Url;
            }
            
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiMsgKey);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                callInfo.MethodName = "SetAccountPermission";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(param1);
                // The account id is sent under the literal name accountId. That name, together
                // with the operation name, is what tells this request apart from the group
                // variant, because both carry string ids.
                TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
                parameters.Add(param2);
                // permissionType is described with FolderPermission as its declared type. The
                // getter methods below return that same type, so a value read back by
                // GetAccountPermission can be passed straight in here.
                TorveNor.Net.WCFCallParameterInfo param3 = new TorveNor.Net.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
                parameters.Add(param3);
                callInfo.ParameterInfos = parameters.ToArray();
                // No ReturnType was set, so nothing is read back. The stored result can be checked
                // with a later call such as GetAccountPermission.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                // The error log tag names this operation, so failures from the different methods
                // can be told apart in the log even though they share one code path.
                log.Error(ex, "[CLIENT] [SetAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [SetAccountPermission] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiMsgKey);
            }
        }
        
        /// <summary>
        /// The group counterpart of SetAccountPermission. It has the same shape with groupId in
        /// place of accountId, and it sends the same ids as RevokeGroupPermission plus a permission
        /// level.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
           string apiMsgKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SetGroupPermission");
            
            System.ServiceModel.Channels.Binding bindingToUse;
            if((Binding == null))
            {
                bindingToUse = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            
            string urlToUse;
            if((Url == null))
            {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                urlToUse = Url;
            }
            
            // The timer starts after the URL is chosen, so the time spent choosing the binding and
            // URL is not in the logged duration.
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiMsgKey);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                callInfo.MethodName = "SetGroupPermission";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(param1);
                TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameters.Add(param2);
                // The argument name here is permissionType, while the GetAll methods further down
                // send their FolderPermission value as permission. Each literal is sent as
                // written, so the names are not interchangeable between methods.
                TorveNor.Net.WCFCallParameterInfo param3 = new TorveNor.Net.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
                parameters.Add(param3);
                callInfo.ParameterInfos = parameters.ToArray();
                // As with the other setters, nothing is returned. A remote failure only shows up
                // as an exception from this call.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [SetGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [SetGroupPermission] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiMsgKey);
            }
        }
        
        /// <summary>
        /// Asks the remote GetAccountPermission operation about one account on one folder and
        /// returns the reply as a FolderPermission. GetAccountEffectivePermission sends the same
        /// three arguments, and on this side only the operation name and tags differ.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
           string apiMsgKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAccountPermission");
            
            System.ServiceModel.Channels.Binding bindingToUse;
            if((Binding == null))
            {
                bindingToUse = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            
            string urlToUse;
            if((Url == null))
            {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                urlToUse = Url;
            }
            
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiMsgKey);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                callInfo.MethodName = "GetAccountPermission";
                // ReturnType is set here, unlike in the void methods, so the call info names the
                // type that the cast below expects.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(param1);
                TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
                parameters.Add(param2);
                callInfo.ParameterInfos = parameters.ToArray();
                // The return sits inside the try, so the finally block still logs the end and
                // closes the profiler key after the result is produced and before the caller
                // receives it. A result that is not a FolderPermission makes the cast throw
                // InvalidCastException, which the catch logs and rethrows.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAccountPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetAccountPermission] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiMsgKey);
            }
        }
        
        /// <summary>
        /// Has the same arguments and return handling as GetAccountPermission. On this side only
        /// the operation name, the log tags and the profiler tag differ, so any difference between
        /// the two answers comes from the remote side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
           string apiMsgKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAccountEffectivePermission");
            
            System.ServiceModel.Channels.Binding bindingToUse;
            if((Binding == null))
            {
                bindingToUse = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            
            string urlToUse;
            if((Url == null))
            {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                urlToUse = Url;
            }
            
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAccountEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiMsgKey);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                // Because the argument lists match, swapping this literal with
                // GetAccountPermission would silently swap the answers with no type error.
                callInfo.MethodName = "GetAccountEffectivePermission";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(param1);
                TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
                parameters.Add(param2);
                callInfo.ParameterInfos = parameters.ToArray();
                // The result is cast the same way as in GetAccountPermission, and a mismatch is
                // handled the same way too.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAccountEffectivePermission] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetAccountEffectivePermission] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiMsgKey);
            }
        }
        
        /// <summary>
        /// Takes no account id: only userContext and folderId go over the wire. No argument on this
        /// side chooses which account the answer concerns.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetMyAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
           string apiMsgKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyAccountEffectivePermission");
            
            System.ServiceModel.Channels.Binding bindingToUse;
            if((Binding == null))
            {
                bindingToUse = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            
            string urlToUse;
            if((Url == null))
            {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                urlToUse = Url;
            }
            
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetMyAccountEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiMsgKey);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                callInfo.MethodName = "GetMyAccountEffectivePermission";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(param1);
                // A two-element array: userContext, folderId.
                callInfo.ParameterInfos = parameters.ToArray();
                // The cast and the finally bookkeeping work as in the other getters, and the
                // profiler key is tagged GetMyAccountEffectivePermission.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetMyAccountEffectivePermission] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetMyAccountEffectivePermission] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiMsgKey);
            }
        }
        
        /// <summary>
        /// The group counterpart of GetAccountPermission. It sends the same three arguments as
        /// RevokeGroupPermission and returns the FolderPermission that the remote call yields.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
        {
           string apiMsgKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetGroupPermission");
            
            System.ServiceModel.Channels.Binding bindingToUse;
            if((Binding == null))
            {
                bindingToUse = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            
            string urlToUse;
            if((Url == null))
            {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                urlToUse = Url;
            }
            
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiMsgKey);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                callInfo.MethodName = "GetGroupPermission";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(param1);
                // groupId is sent under its own literal name, not as accountId, even though both
                // are plain strings.
                TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameters.Add(param2);
                callInfo.ParameterInfos = parameters.ToArray();
                // If the reply has another type, the cast fails and the exception goes through the
                // catch's error log before reaching the caller.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetGroupPermission] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetGroupPermission] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiMsgKey);
            }
        }
        
        /// <summary>
        /// Has the same argument list as GetGroupPermission. Only the operation name and the tags
        /// differ here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
        {
           string apiMsgKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetGroupEffectivePermission");
            
            System.ServiceModel.Channels.Binding bindingToUse;
            if((Binding == null))
            {
                bindingToUse = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            
            string urlToUse;
            if((Url == null))
            {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                urlToUse = Url;
            }
            
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGroupEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(apiMsgKey);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                // This operation name is the only thing on this side that tells the request apart
                // from GetGroupPermission.
                callInfo.MethodName = "GetGroupEffectivePermission";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(param1);
                TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameters.Add(param2);
                callInfo.ParameterInfos = parameters.ToArray();
                // The result is returned through the same try/finally as the other getters, so the
                // END log comes after the reply is cast.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetGroupEffectivePermission] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetGroupEffectivePermission] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiMsgKey);
            }
        }
        
        /// <summary>
        /// Sends a folder and a FolderPermission level and returns an Account array. The level goes
        /// out under the argument name permission, not permissionType as in the setters.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
           string apiMsgKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllUsersWithAccess");
            
            System.ServiceModel.Channels.Binding bindingToUse;
            if((Binding == null))
            {
                bindingToUse = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            
            string urlToUse;
            if((Url == null))
            {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                urlToUse = Url;
            }
            
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsersWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiMsgKey);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                callInfo.MethodName = "GetAllUsersWithAccess";
                // ReturnType is the array type Account[], so the call info describes an array
                // result rather than a single account.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(param1);
                TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameters.Add(param2);
                callInfo.ParameterInfos = parameters.ToArray();
                // This cast is a reference conversion: a null result comes back as null without
                // throwing, so callers cannot assume a non-null array.
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetAllUsersWithAccess] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiMsgKey);
            }
        }
        
        /// <summary>
        /// Takes the same three arguments as GetAllUsersWithAccess but calls a differently named
        /// operation and expects string[] instead of Account[].
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
           string apiMsgKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllUsersIDsWithAccess");
            
            System.ServiceModel.Channels.Binding bindingToUse;
            if((Binding == null))
            {
                bindingToUse = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            
            string urlToUse;
            if((Url == null))
            {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                urlToUse = Url;
            }
            
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsersIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiMsgKey);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                callInfo.MethodName = "GetAllUsersIDsWithAccess";
                // The declared return type here is string[] and must agree with the cast below.
                callInfo.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(param1);
                TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameters.Add(param2);
                callInfo.ParameterInfos = parameters.ToArray();
                // A null result casts to a null string[]. A result of another array type, such as
                // Account[], fails the cast and is rethrown after logging.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetAllUsersIDsWithAccess] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiMsgKey);
            }
        }
        
        /// <summary>
        /// Has the same arguments and Account[] result as GetAllUsersWithAccess. Only the operation
        /// name differs on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
           string apiMsgKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEffectiveUsersWithAccess");
            
            System.ServiceModel.Channels.Binding bindingToUse;
            if((Binding == null))
            {
                bindingToUse = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            
            string urlToUse;
            if((Url == null))
            {
                urlToUse = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                urlToUse = Url;
            }
            
            System.DateTime now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiMsgKey);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = urlToUse;
                callInfo.MethodName = "GetAllEffectiveUsersWithAccess";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameters.Add(param1);
                TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameters.Add(param2);
                callInfo.ParameterInfos = parameters.ToArray();
                // As in GetAllUsersWithAccess, a null reply is returned as null, and a reply of
                // another type throws and is logged.
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
                throw;
            }
            finally
            {
                // As in every method here, the END line and its duration are logged even when the
                // call fails, so in the log an error line is followed by its END line.
                log.Debug(("[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " 
                            + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - now).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiMsgKey);
            }
        }
    }
}
