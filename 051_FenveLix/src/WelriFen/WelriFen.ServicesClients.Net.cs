/*
 * Client-side proxies for the remote HL7 interface service's folder, favorites, recent-items and
 * action lookups, all built on one pattern. Each method resolves the endpoint address from the
 * instance's Url or, when that is null, from ServiceClientFactory.BaseUrl plus the service name,
 * then opens a ClientsProfiler entry keyed by interface and operation name. Inside a try it packs
 * each argument into a WCFCallParameterInfo with its name and declared type, hands the WCFCallInfo
 * to WCFCallHelper.MakeWCFCall, and casts the returned object to the method's result type.
 * Failures are logged and rethrown unchanged, and a finally block logs elapsed seconds and closes
 * the profiler entry. The methods share only the instance's Url, Binding and log, so they can be
 * called in any order.
 */
namespace WelriFen {
    public partial class HL7InterfaceServiceClient
    {
        /// <summary>
        /// Asks the service whether the folder named by folderId has subfolders, passing
        /// userContext along. The boolean is whatever the remote operation returns, unboxed from
        /// the helper's object result. Like every method here it is virtual, so a subclass can
        /// replace one operation without touching the rest.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // The key ties this call's CallingApi and Done reports together. It is created before
            // the try, so if creation itself throws, the finally block is never entered and no
            // Done is reported.
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "HasSubFoldersInTree");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            // Only a null Url falls back to the factory, so an empty string is kept as the
            // address. With BaseUrl "base/" the result is "base/HL7InterfaceService". No separator
            // is inserted, so any separator the address needs must already end BaseUrl.
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            // Taken before the try so the finally block can measure every outcome, including calls
            // that end in an exception. The interval also covers the logging and profiler work,
            // not only the remote call.
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [HasSubFoldersInTree] calling");
                // Reported inside the try, so once the profiler window opens, the finally block
                // below always closes it.
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                callInfo.MethodName = "HasSubFoldersInTree";
                callInfo.ReturnType = typeof(System.Boolean);
                // Arguments are listed in signature order, each with its parameter name and
                // declared type. This way a type is supplied even when the value, such as a null
                // folderId, carries none.
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                parameterInfos.Add(folderIdParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                object returnObject = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // Unboxing to Boolean: a null result throws NullReferenceException, and a boxed
                // value of another type throws InvalidCastException. Both are raised inside the
                // try, so they pass through the catch below.
                return ((System.Boolean)(returnObject));
            }
            catch (System.Exception exception)
            {
                // Any exception, including a failed cast of the result, is logged with its details
                // and then rethrown. The bare throw keeps the original stack trace for the caller.
                this.log.Error(exception, "[CLIENT] [HasSubFoldersInTree] error calling");
                throw;
            }
            finally
            {
                // Seconds are rounded to two places with Math.Round's default midpoint-to-even
                // rule, so 1.2345 s logs as "1.23s" and 0.125 s logs as "0.12s".
                this.log.Debug(("[CLIENT] [HasSubFoldersInTree] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                // Runs on success and failure alike, so each CallingApi reached for this key is
                // matched by a Done.
                TorveNor.ClientsProfiler.Done(key);
            }
        }
        /// <summary>
        /// Looks up an action on the service by its unique name and returns it as BaseActionType.
        /// Because this is a reference cast, a null result comes back as null rather than raising
        /// an exception, and an instance of any subclass is accepted.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName)
        {
            // The profiler key pairs the fully qualified interface name with the operation name.
            // Only the second part differs between the methods here, so profiler entries stay
            // distinguishable per operation.
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetActionByUniqueName");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            // The address is resolved again on each call, so changing Url between calls redirects
            // later calls without creating a new client.
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetActionByUniqueName] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                callInfo.MethodName = "GetActionByUniqueName";
                // ReturnType names the base action type. The cast on the return line accepts the
                // base type or any subclass the helper hands back.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // actionUniqueName goes out as a string parameter. A null or empty name is passed
                // on as is, since nothing on this side checks it.
                TorveNor.Net.WCFCallParameterInfo actionUniqueNameParameterInfo = new TorveNor.Net.WCFCallParameterInfo("actionUniqueName", typeof(System.String), actionUniqueName);
                parameterInfos.Add(actionUniqueNameParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                object returnObject = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // A result that is neither a BaseActionType nor a subclass throws
                // InvalidCastException here. It is logged and rethrown in the same way as a
                // transport error.
                return ((TorveNor.ServiceLayer.Actions.BaseActionType)(returnObject));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetActionByUniqueName] error calling");
                throw;
            }
            finally
            {
                // The END line is written even when the call failed, so on its own it does not
                // mean success. On failure, the error line from the catch comes before it.
                this.log.Debug(("[CLIENT] [GetActionByUniqueName] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(key);
            }
        }
        /// <summary>
        /// Fetches recent folders for the user described by userContext. The context is the only
        /// argument sent, so the list returned depends on it alone.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyRecentFolders");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetMyRecentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                callInfo.MethodName = "GetMyRecentFolders";
                // Declared as an array of Folder, the same array type the result is cast to on the
                // return line. The two must stay in step.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // ToArray copies the list into a new array, which here holds exactly one entry:
                // the user context.
                callInfo.ParameterInfos = parameterInfos.ToArray();
                object returnObject = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // Array reference cast: a null result stays null and an empty result has length
                // zero. Callers should test for both.
                return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(returnObject));
            }
            catch (System.Exception exception)
            {
                // The operation name inside the brackets lets the error line be matched to the
                // debug lines of the same call.
                this.log.Error(exception, "[CLIENT] [GetMyRecentFolders] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetMyRecentFolders] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(key);
            }
        }
        /// <summary>
        /// Same kind of recent-folders request as GetMyRecentFolders, but sent to a separate
        /// operation whose result is typed as FolderForTree entries. The two calls are independent
        /// round trips, and nothing here keeps their contents in step.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyRecentFoldersForTree");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                callInfo.MethodName = "GetMyRecentFoldersForTree";
                // Must match the cast on the return line. If the two types differ, the cast can
                // fail at run time even when the remote call itself succeeds.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                object returnObject = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // An empty recent list arrives as whatever the service sends, either null or a
                // zero-length array. The cast leaves either unchanged.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(returnObject));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetMyRecentFoldersForTree] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(key);
            }
        }
        /// <summary>
        /// Asks the service to add folderId to the favorites of the user in userContext. Nothing
        /// comes back, so success is signalled only by returning without an exception.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "AddFolderToFavorites");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                // No ReturnType is set for this void operation, unlike the value-returning
                // methods, which set it right after MethodName.
                callInfo.MethodName = "AddFolderToFavorites";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                parameterInfos.Add(folderIdParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Whatever MakeWCFCall returns is discarded; the call is made only for its effect
                // on the service.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // The explicit return leaves the try, and the finally block still runs to log the
                // duration and close the profiler entry.
                return;
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [AddFolderToFavorites] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [AddFolderToFavorites] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(key);
            }
        }
        /// <summary>
        /// Counterpart of AddFolderToFavorites, sending the same two arguments to a different
        /// operation. Nothing here checks whether the folder is currently a favorite, so that case
        /// is left to the service.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "RemoveFolderFromFavorites");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [RemoveFolderFromFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                callInfo.MethodName = "RemoveFolderFromFavorites";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                parameterInfos.Add(folderIdParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Any error the helper raises surfaces as an exception through the catch below. A
                // normal return is the only sign that the removal was accepted.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [RemoveFolderFromFavorites] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(key);
            }
        }
        /// <summary>
        /// Reports whether folderId is among the user's favorites, sending the same userContext and
        /// folderId pair that AddFolderToFavorites and RemoveFolderFromFavorites send.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "FolderInFavorites");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            // Each call here is a separate round trip. A check followed by an add can therefore
            // see a state that changed in between, since no lock or cache in this class joins
            // them.
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                callInfo.MethodName = "FolderInFavorites";
                callInfo.ReturnType = typeof(System.Boolean);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                parameterInfos.Add(folderIdParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                object returnObject = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // A non-boolean or null result fails the unboxing here and reaches the caller as
                // an exception, never as false.
                return ((System.Boolean)(returnObject));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [FolderInFavorites] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(key);
            }
        }
        /// <summary>
        /// Returns the user's favorite folders as Folder objects. GetMyFavoritesForTree asks a
        /// different operation for tree entries instead.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyFavorites");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                callInfo.MethodName = "GetMyFavorites";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // The only parameter is the user context, so the favorites returned are selected
                // by it alone.
                callInfo.ParameterInfos = parameterInfos.ToArray();
                object returnObject = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // The returned array is handed straight to the caller as received from the helper,
                // with no filtering or sorting on this side.
                return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(returnObject));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetMyFavorites] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetMyFavorites] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(key);
            }
        }
        /// <summary>
        /// Favorites in tree form: only userContext is sent, and the FolderForTree entries come
        /// back through the same cast rules as the other array results.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyFavoritesForTree");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetMyFavoritesForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                callInfo.MethodName = "GetMyFavoritesForTree";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                object returnObject = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // A null result passes through the cast as null, so callers building a tree should
                // guard against it before iterating.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(returnObject));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetMyFavoritesForTree] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetMyFavoritesForTree] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(key);
            }
        }
        /// <summary>
        /// Requests folder tree entries through the GetFoldersForTreeForMobile operation. Like the
        /// other tree calls, it sends only userContext and gets FolderForTree entries back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetFoldersForTreeForMobile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFoldersForTreeForMobile");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFoldersForTreeForMobile] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                // This string is the operation sent to the service, and the same text appears in
                // the profiler key and the log lines. Renaming the C# method alone leaves all
                // three unchanged.
                callInfo.MethodName = "GetFoldersForTreeForMobile";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                object returnObject = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(returnObject));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetFoldersForTreeForMobile] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetFoldersForTreeForMobile] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(key);
            }
        }
        /// <summary>
        /// The only method here with array arguments. It sends userContext, an array of
        /// EntityTypeInfo and an array of filter names, and gets FavoriteReturn entries back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyFavoriteEntities");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetMyFavoriteEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                callInfo.MethodName = "GetMyFavoriteEntities";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.FavoriteReturn[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // The arrays are passed by reference with their array types as declared types. A
                // null array is sent as null and an empty one as empty, since nothing on this side
                // checks either.
                TorveNor.Net.WCFCallParameterInfo typesParameterInfo = new TorveNor.Net.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                parameterInfos.Add(typesParameterInfo);
                TorveNor.Net.WCFCallParameterInfo filterNamesParameterInfo = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(System.String[]), filterNames);
                parameterInfos.Add(filterNamesParameterInfo);
                // Three parameter entries, in the order userContext, types, filterNames, matching
                // the signature.
                callInfo.ParameterInfos = parameterInfos.ToArray();
                object returnObject = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // The result is cast to an array of FavoriteReturn. A result of any other array
                // type throws InvalidCastException, which is logged and rethrown.
                return ((TorveNor.ServiceLayer.Services.FavoriteReturn[])(returnObject));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetMyFavoriteEntities] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetMyFavoriteEntities] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(key);
            }
        }
        /// <summary>
        /// Returns the service's answer on whether the user's recent list is empty. This is a
        /// separate round trip from GetMyRecentFolders, so the two can disagree if the list changes
        /// between calls.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "RecentIsEmpty");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [RecentIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                callInfo.MethodName = "RecentIsEmpty";
                callInfo.ReturnType = typeof(System.Boolean);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                object returnObject = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // Unboxes the helper's object result. A null or non-boolean result throws rather
                // than yielding false.
                return ((System.Boolean)(returnObject));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [RecentIsEmpty] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [RecentIsEmpty] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(key);
            }
        }
        /// <summary>
        /// Returns the service's answer on whether the user's favorites are empty, with userContext
        /// as the only argument. It is separate from GetMyFavorites, so the answer holds only for
        /// the moment of this call.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string key = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "FavoritesIsEmpty");
            System.ServiceModel.Channels.Binding svcBinding;
            if ((Binding == null))
            {
                svcBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                svcBinding = Binding;
            }
            string svcUrl;
            if ((Url == null))
            {
                svcUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else
            {
                svcUrl = Url;
            }
            System.DateTime timeStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [FavoritesIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(key);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = svcUrl;
                callInfo.MethodName = "FavoritesIsEmpty";
                callInfo.ReturnType = typeof(System.Boolean);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                object returnObject = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // As in RecentIsEmpty, a failed unboxing here is logged by the catch and rethrown
                // to the caller.
                return ((System.Boolean)(returnObject));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [FavoritesIsEmpty] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [FavoritesIsEmpty] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeStart).TotalSeconds, 2) + "s")));
                // Closing the profiler entry is the last step on every path, after the END debug
                // line has recorded the rounded duration.
                TorveNor.ClientsProfiler.Done(key);
            }
        }
    }
}
