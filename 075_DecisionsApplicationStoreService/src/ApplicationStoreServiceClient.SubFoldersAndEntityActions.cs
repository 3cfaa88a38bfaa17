/*
 * Sends folder, subfolder, search, parent-folder, entity and action queries to the remote
 * application store service, with one public method per remote operation. Every method runs the
 * same steps. It opens a profiler entry and resolves the binding and endpoint URL from instance
 * settings or the shared ServiceClientFactory defaults. It then describes the call as a
 * WCFCallInfo with named, typed parameters, passes that description to WCFCallHelper.MakeWCFCall,
 * and casts the returned object to the expected type. Exceptions are logged and rethrown
 * unchanged, and a finally block logs the elapsed seconds and closes the profiler entry. The
 * Binding, Url and log members are shared by all methods and read fresh on each call, so changing
 * them affects only later calls.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.SL;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// Client for operations for Application Store Service.
    /// </summary>
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Calls GetMyRootFoldersForTree on remote service.
        /// </summary>
        /// <param name="userContext">Parameter for remote method.</param>
        /// <returns>Requested data</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // The profiler entry is opened first, keyed by the service interface name and the
            // operation name. The id it returns is passed to CallingApi and Done for this same
            // call. Done sits in the finally block, so once the try is entered the entry is closed
            // on both success and failure.
            string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRootFoldersForTree");
            Binding binding;
            // An instance Binding takes precedence, and the factory-wide default is used only when
            // it is null. The check runs on every call, so setting Binding back to null makes
            // later calls use the default again.
            if (Binding != null) binding = Binding; else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string urlused;
            // The default URL is plain string concatenation with no separator added, so BaseUrl
            // must already end with one. A BaseUrl of "X/" yields "X/ApplicationStoreService",
            // while "X" yields "XApplicationStoreService". The resolved value also becomes the
            // ServiceUrl on the call description below.
            if (Url != null) urlused = Url; else urlused = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(urlused));
            // The start time is taken before the try so the finally block can always subtract it.
            // Both ends of the measurement use DateUtilities.Now, so the duration depends only on
            // that one source.
            DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            // Only failures from this point on are logged by the catch and followed by Done. An
            // exception from the profiler, binding, URL or client steps above propagates without
            // an error log and without closing the profiler entry.
            try
            {
                // This debug line is written before CallingApi, so the log records the attempt
                // even if the profiler step that follows throws.
                log.Debug("[CLIENT] [GetMyRootFoldersForTree] calling");
                // CallingApi receives the id from CreateApiCall before the remote call is made.
                // Because it is inside the try, a failure here is still logged and still followed
                // by Done.
                TorveNor.ClientsProfiler.CallingApi(profileID);
                // The call is described as data. MakeWCFCall receives the endpoint, the remote
                // operation name, the expected return type and the parameter list in a single
                // WCFCallInfo object.
                var wcfcall = new TorveNor.SL.WCFCallInfo();
                wcfcall.ServiceUrl = urlused;
                // This literal is separate from the C# method name, so renaming the method leaves
                // it unchanged. The same text also appears in the profiler key and in each log
                // message for this operation.
                wcfcall.MethodName = "GetMyRootFoldersForTree";
                // ReturnType must stay in step with the cast on the return line. If the result
                // type of the operation changes, both need to change together.
                wcfcall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                var wcfcallparameterinfo_list = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // Each parameter is wrapped with its name, its declared type and its value. The
                // declared type comes from typeof rather than from the value, so it is recorded
                // even when userContext is null.
                var wcfcallparameterinfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_userContext);
                // ToArray copies the list into the array the call description holds. For this
                // operation that array has a single entry, userContext.
                wcfcall.ParameterInfos = wcfcallparameterinfo_list.ToArray();
                // The object returned by MakeWCFCall is cast to FolderForTree[]. A null result
                // casts to null and is returned as is. A result of any other type raises
                // InvalidCastException inside the try, which the catch then logs and rethrows.
                return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfcall);
            }
            catch (Exception e)
            {
                // The exception object is handed to the logger together with a message that names
                // the operation, so the error entry identifies which remote call failed.
                log.Error(e, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                // A bare throw rethrows the same exception with its original stack trace. Callers
                // see the failure from MakeWCFCall or from the cast, not a wrapped one.
                throw;
            }
            finally
            {
                // This runs after either the return or the catch. The elapsed time is rounded to
                // two decimals: a call lasting 1.2345 seconds logs "[END] : 1.23s", and one
                // lasting 0.004 seconds logs "0s".
                log.Debug("[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                // Done closes the entry for profileID and is the last step on every path that
                // entered the try.
                TorveNor.ClientsProfiler.Done(profileID);
            }
        }

        /// <summary>
        /// Calls GetSubFolders on remote service.
        /// </summary>
        /// <param name="userContext">Parameter for remote method.</param>
        /// <param name="id">Parameter for remote method.</param>
        /// <returns>Requested data</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            // The profiler key, the binding and URL resolution and the timing follow the same
            // rules as the root-folder call. Only the operation name differs.
            string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFolders");
            Binding binding;
            if (Binding != null) binding = Binding; else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string urlused;
            if (Url != null) urlused = Url; else urlused = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(urlused));
            DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                // The log tag names this operation so its start, error and end lines can be
                // matched in the log.
                log.Debug("[CLIENT] [GetSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profileID);
                var wcfcall = new TorveNor.SL.WCFCallInfo();
                wcfcall.ServiceUrl = urlused;
                wcfcall.MethodName = "GetSubFolders";
                wcfcall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                var wcfcallparameterinfo_list = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                var wcfcallparameterinfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_userContext);
                // id is added as a second named parameter after userContext, and the order of the
                // Add calls fixes its position in ParameterInfos. Nothing here checks the value,
                // so a null or empty id is forwarded to the remote service unchanged.
                var wcfcallparameterinfo_id = new TorveNor.SL.WCFCallParameterInfo("id", typeof(string), id);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_id);
                wcfcall.ParameterInfos = wcfcallparameterinfo_list.ToArray();
                // The cast here is to Folder[], not FolderForTree[] as in the tree variants, and
                // the ReturnType set above matches it. A null result is returned as null.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfcall);
            }
            catch (Exception e)
            {
                // Any failure from describing the call, from MakeWCFCall or from the cast ends
                // here, is logged with this operation's tag, and is then rethrown.
                log.Error(e, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally
            {
                // The end line is written whether the call returned or threw, so each logged start
                // inside the try has a matching end with its duration.
                log.Debug("[CLIENT] [GetSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileID);
            }
        }

        /// <summary>
        /// Calls SearchSubFolders on remote service.
        /// </summary>
        /// <param name="userContext">Parameter for remote method.</param>
        /// <param name="searchFor">Parameter for remote method.</param>
        /// <param name="rootfolderId">Parameter for remote method.</param>
        /// <param name="matchType">Parameter for remote method.</param>
        /// <returns>Requested data</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            // This is the first operation here with four parameters. The setup steps before the
            // try are the same as in the other methods.
            string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchSubFolders");
            Binding binding;
            if (Binding != null) binding = Binding; else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string urlused;
            if (Url != null) urlused = Url; else urlused = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(urlused));
            DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SearchSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profileID);
                var wcfcall = new TorveNor.SL.WCFCallInfo();
                wcfcall.ServiceUrl = urlused;
                wcfcall.MethodName = "SearchSubFolders";
                wcfcall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                var wcfcallparameterinfo_list = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                var wcfcallparameterinfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_userContext);
                // searchFor and rootfolderId are both strings and are told apart only by their
                // recorded names and positions. Swapping the two arguments at a call site still
                // compiles and sends each value under the other's name.
                var wcfcallparameterinfo_searchFor = new TorveNor.SL.WCFCallParameterInfo("searchFor", typeof(string), searchFor);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_searchFor);
                var wcfcallparameterinfo_rootfolderId = new TorveNor.SL.WCFCallParameterInfo("rootfolderId", typeof(string), rootfolderId);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_rootfolderId);
                // matchType is a QueryMatchType value recorded with its enum type. As a value type
                // it is never null, unlike the string parameters before it.
                var wcfcallparameterinfo_matchType = new TorveNor.SL.WCFCallParameterInfo("matchType", typeof(TorveNor.Data.ORMapper.QueryMatchType), matchType);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_matchType);
                // The final parameter order is userContext, searchFor, rootfolderId and matchType,
                // the same as the method signature.
                wcfcall.ParameterInfos = wcfcallparameterinfo_list.ToArray();
                // The result is cast to Folder[], the same element type that GetSubFolders
                // returns.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfcall);
            }
            catch (Exception e)
            {
                // The exception is logged with this search operation's tag and then rethrown by
                // the next line.
                log.Error(e, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally
            {
                // The duration is rounded to two decimals as in the other methods: 0.456 seconds
                // logs as "0.46s".
                log.Debug("[CLIENT] [SearchSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileID);
            }
        }

        /// <summary>
        /// Calls SearchForSameFolderBehaviorType on remote service.
        /// </summary>
        /// <param name="userContext">Parameter for remote method.</param>
        /// <param name="searchFor">Parameter for remote method.</param>
        /// <param name="folderBehaviorType">Parameter for remote method.</param>
        /// <param name="matchType">Parameter for remote method.</param>
        /// <returns>Requested data</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            // The profiler entry is keyed by this operation's name. The same binding and URL
            // fallback rules apply.
            string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchForSameFolderBehaviorType");
            Binding binding;
            if (Binding != null) binding = Binding; else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string urlused;
            if (Url != null) urlused = Url; else urlused = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(urlused));
            DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SearchForSameFolderBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(profileID);
                var wcfcall = new TorveNor.SL.WCFCallInfo();
                wcfcall.ServiceUrl = urlused;
                wcfcall.MethodName = "SearchForSameFolderBehaviorType";
                wcfcall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                var wcfcallparameterinfo_list = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                var wcfcallparameterinfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_userContext);
                // searchFor takes the same second position it has in SearchSubFolders.
                var wcfcallparameterinfo_searchFor = new TorveNor.SL.WCFCallParameterInfo("searchFor", typeof(string), searchFor);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_searchFor);
                // folderBehaviorType is sent as a string in the third position, the slot that
                // SearchSubFolders uses for rootfolderId. A null or empty value is passed through
                // without checks.
                var wcfcallparameterinfo_folderBehaviorType = new TorveNor.SL.WCFCallParameterInfo("folderBehaviorType", typeof(string), folderBehaviorType);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_folderBehaviorType);
                // matchType goes last as an enum value, as in SearchSubFolders.
                var wcfcallparameterinfo_matchType = new TorveNor.SL.WCFCallParameterInfo("matchType", typeof(TorveNor.Data.ORMapper.QueryMatchType), matchType);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_matchType);
                wcfcall.ParameterInfos = wcfcallparameterinfo_list.ToArray();
                // The result is cast to Folder[]. Any mismatch in the returned type becomes an
                // InvalidCastException that the catch below logs and rethrows.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfcall);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally
            {
                // The end log and Done run whether the search succeeded or failed.
                log.Debug("[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileID);
            }
        }

        /// <summary>
        /// Calls GetSubFoldersForTree on remote service.
        /// </summary>
        /// <param name="userContext">Parameter for remote method.</param>
        /// <param name="id">Parameter for remote method.</param>
        /// <returns>Requested data</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            // Setup is identical to the other methods. Only the operation name in the profiler key
            // changes.
            string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFoldersForTree");
            Binding binding;
            if (Binding != null) binding = Binding; else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string urlused;
            if (Url != null) urlused = Url; else urlused = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(urlused));
            DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetSubFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profileID);
                var wcfcall = new TorveNor.SL.WCFCallInfo();
                wcfcall.ServiceUrl = urlused;
                wcfcall.MethodName = "GetSubFoldersForTree";
                wcfcall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                var wcfcallparameterinfo_list = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                var wcfcallparameterinfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_userContext);
                // id is the only argument besides userContext, added after it in second position.
                var wcfcallparameterinfo_id = new TorveNor.SL.WCFCallParameterInfo("id", typeof(string), id);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_id);
                wcfcall.ParameterInfos = wcfcallparameterinfo_list.ToArray();
                // The result has the same FolderForTree[] element type as GetMyRootFoldersForTree,
                // which differs by taking no id.
                return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfcall);
            }
            catch (Exception e)
            {
                // The failure is logged with this operation's tag, then rethrown unchanged.
                log.Error(e, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileID);
            }
        }

        /// <summary>
        /// Calls GetParentFolders on remote service.
        /// </summary>
        /// <param name="userContext">Parameter for remote method.</param>
        /// <param name="id">Parameter for remote method.</param>
        /// <returns>Requested data</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            // The profiler entry is keyed by this parent-folder operation. The binding and URL
            // fallback rules are unchanged.
            string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetParentFolders");
            Binding binding;
            if (Binding != null) binding = Binding; else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string urlused;
            if (Url != null) urlused = Url; else urlused = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(urlused));
            DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetParentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profileID);
                var wcfcall = new TorveNor.SL.WCFCallInfo();
                wcfcall.ServiceUrl = urlused;
                wcfcall.MethodName = "GetParentFolders";
                wcfcall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.ParentFolderData[]);
                var wcfcallparameterinfo_list = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                var wcfcallparameterinfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_userContext);
                // The folder id is sent as the second parameter, with no local checks on its
                // value.
                var wcfcallparameterinfo_id = new TorveNor.SL.WCFCallParameterInfo("id", typeof(string), id);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_id);
                wcfcall.ParameterInfos = wcfcallparameterinfo_list.ToArray();
                // The element type here is ParentFolderData, unlike the Folder and FolderForTree
                // arrays the other folder calls return. The ReturnType set above matches this
                // cast.
                return (TorveNor.ServiceLayer.Services.Folder.ParentFolderData[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfcall);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally
            {
                // The elapsed time is logged after either outcome, and Done follows it.
                log.Debug("[CLIENT] [GetParentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileID);
            }
        }

        /// <summary>
        /// Calls GetAllEntities on remote service.
        /// </summary>
        /// <param name="userContext">Parameter for remote method.</param>
        /// <param name="id">Parameter for remote method.</param>
        /// <returns>Requested data</returns>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            // The setup before the try is the same as elsewhere, keyed by this operation's name.
            string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEntities");
            Binding binding;
            if (Binding != null) binding = Binding; else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string urlused;
            if (Url != null) urlused = Url; else urlused = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(urlused));
            DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profileID);
                var wcfcall = new TorveNor.SL.WCFCallInfo();
                wcfcall.ServiceUrl = urlused;
                wcfcall.MethodName = "GetAllEntities";
                // The expected result is an array of EntityHeaderData from the ORMapper namespace
                // rather than a folder type. It must match the cast on the return line.
                wcfcall.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
                var wcfcallparameterinfo_list = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                var wcfcallparameterinfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_userContext);
                // id is added after userContext, the same two-parameter shape as GetSubFolders.
                var wcfcallparameterinfo_id = new TorveNor.SL.WCFCallParameterInfo("id", typeof(string), id);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_id);
                wcfcall.ParameterInfos = wcfcallparameterinfo_list.ToArray();
                // A null result is returned as null, and a result of another type makes the cast
                // throw inside the try.
                return (TorveNor.Data.ORMapper.EntityHeaderData[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfcall);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileID);
            }
        }

        /// <summary>
        /// Calls GetDescriptionForAnyEntity on remote service.
        /// </summary>
        /// <param name="userContext">Parameter for remote method.</param>
        /// <param name="typeName">Parameter for remote method.</param>
        /// <param name="entityID">Parameter for remote method.</param>
        /// <returns>Requested data</returns>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID)
        {
            // This is the only operation here that returns a single string rather than an array.
            string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDescriptionForAnyEntity");
            Binding binding;
            if (Binding != null) binding = Binding; else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string urlused;
            if (Url != null) urlused = Url; else urlused = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(urlused));
            DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetDescriptionForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profileID);
                var wcfcall = new TorveNor.SL.WCFCallInfo();
                wcfcall.ServiceUrl = urlused;
                wcfcall.MethodName = "GetDescriptionForAnyEntity";
                // ReturnType is string to match the cast below.
                wcfcall.ReturnType = typeof(string);
                var wcfcallparameterinfo_list = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                var wcfcallparameterinfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_userContext);
                // typeName and entityID are both strings, so only their order and recorded names
                // tell them apart. typeName is added first, then entityID.
                var wcfcallparameterinfo_typeName = new TorveNor.SL.WCFCallParameterInfo("typeName", typeof(string), typeName);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_typeName);
                var wcfcallparameterinfo_entityID = new TorveNor.SL.WCFCallParameterInfo("entityID", typeof(string), entityID);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_entityID);
                wcfcall.ParameterInfos = wcfcallparameterinfo_list.ToArray();
                // Casting with (string) accepts a null result, so a missing description reaches
                // the caller as null rather than as an exception.
                return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfcall);
            }
            catch (Exception e)
            {
                // The error is logged with this operation's tag before the bare throw passes it
                // on.
                log.Error(e, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileID);
            }
        }

        /// <summary>
        /// Calls GetActionsForAnyEntity on remote service.
        /// </summary>
        /// <param name="userContext">Parameter for remote method.</param>
        /// <param name="actionTypes">Parameter for remote method.</param>
        /// <param name="typeName">Parameter for remote method.</param>
        /// <param name="entityID">Parameter for remote method.</param>
        /// <returns>Requested data</returns>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
        {
            // The profiler key and endpoint resolution follow the same rules as the other methods.
            string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetActionsForAnyEntity");
            Binding binding;
            if (Binding != null) binding = Binding; else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string urlused;
            if (Url != null) urlused = Url; else urlused = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(urlused));
            DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profileID);
                var wcfcall = new TorveNor.SL.WCFCallInfo();
                wcfcall.ServiceUrl = urlused;
                wcfcall.MethodName = "GetActionsForAnyEntity";
                wcfcall.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
                var wcfcallparameterinfo_list = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                var wcfcallparameterinfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_userContext);
                // actionTypes is recorded with its array type. A null or empty array is forwarded
                // as given, with no filtering or copying at this point.
                var wcfcallparameterinfo_actionTypes = new TorveNor.SL.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_actionTypes);
                // The entity is identified by typeName and entityID, added in that order after
                // actionTypes, which gives four parameters in the same order as the signature.
                var wcfcallparameterinfo_typeName = new TorveNor.SL.WCFCallParameterInfo("typeName", typeof(string), typeName);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_typeName);
                var wcfcallparameterinfo_entityID = new TorveNor.SL.WCFCallParameterInfo("entityID", typeof(string), entityID);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_entityID);
                wcfcall.ParameterInfos = wcfcallparameterinfo_list.ToArray();
                // The result is cast to an array of BaseActionType from the Actions namespace.
                return (TorveNor.ServiceLayer.Actions.BaseActionType[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfcall);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                // The timing line and Done run on success and on failure alike.
                log.Debug("[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileID);
            }
        }

        /// <summary>
        /// Calls GetGroupActionsForEntities on remote service.
        /// </summary>
        /// <param name="userContext">Parameter for remote method.</param>
        /// <param name="actionTypes">Parameter for remote method.</param>
        /// <param name="entities">Parameter for remote method.</param>
        /// <returns>Requested data</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)
        {
            // Setup is unchanged, with the profiler entry keyed by this operation's name.
            string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupActionsForEntities");
            Binding binding;
            if (Binding != null) binding = Binding; else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string urlused;
            if (Url != null) urlused = Url; else urlused = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(urlused));
            DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGroupActionsForEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profileID);
                var wcfcall = new TorveNor.SL.WCFCallInfo();
                wcfcall.ServiceUrl = urlused;
                wcfcall.MethodName = "GetGroupActionsForEntities";
                wcfcall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.GroupAction[]);
                var wcfcallparameterinfo_list = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                var wcfcallparameterinfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_userContext);
                // actionTypes takes second position, as in GetActionsForAnyEntity.
                var wcfcallparameterinfo_actionTypes = new TorveNor.SL.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_actionTypes);
                // Instead of a single typeName and entityID pair, this call sends one array of
                // EntityTypeAndId values, so a single remote call covers several entities. A null
                // or empty array is forwarded as is.
                var wcfcallparameterinfo_entities = new TorveNor.SL.WCFCallParameterInfo("entities", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]), entities);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_entities);
                wcfcall.ParameterInfos = wcfcallparameterinfo_list.ToArray();
                // The result is cast to GroupAction[]. This type differs from the BaseActionType[]
                // returned by the single-entity action call.
                return (TorveNor.ServiceLayer.Services.Folder.GroupAction[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfcall);
            }
            catch (Exception e)
            {
                // Failures are logged with this operation's tag and rethrown unchanged.
                log.Error(e, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileID);
            }
        }

        /// <summary>
        /// Calls GetGlobalActions on remote service.
        /// </summary>
        /// <param name="userContext">Parameter for remote method.</param>
        /// <param name="actionTypes">Parameter for remote method.</param>
        /// <returns>Requested data</returns>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // The profiler key names this operation, and the binding and URL fallback rules are
            // unchanged.
            string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGlobalActions");
            Binding binding;
            if (Binding != null) binding = Binding; else binding = TorveNor.SL.ServiceClientFactory.Binding;
            string urlused;
            if (Url != null) urlused = Url; else urlused = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(urlused));
            DateTime callStart = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGlobalActions] calling");
                TorveNor.ClientsProfiler.CallingApi(profileID);
                var wcfcall = new TorveNor.SL.WCFCallInfo();
                wcfcall.ServiceUrl = urlused;
                wcfcall.MethodName = "GetGlobalActions";
                wcfcall.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
                var wcfcallparameterinfo_list = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                var wcfcallparameterinfo_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_userContext);
                // Only userContext and actionTypes are sent. This call carries no entity type, id
                // or folder argument.
                var wcfcallparameterinfo_actionTypes = new TorveNor.SL.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                wcfcallparameterinfo_list.Add(wcfcallparameterinfo_actionTypes);
                wcfcall.ParameterInfos = wcfcallparameterinfo_list.ToArray();
                // Like GetActionsForAnyEntity, the result is cast to BaseActionType[], and a null
                // result is returned as null.
                return (TorveNor.ServiceLayer.Actions.BaseActionType[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfcall);
            }
            catch (Exception e)
            {
                // The exception is logged with the operation tag and then rethrown with its
                // original stack trace.
                log.Error(e, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally
            {
                // The final debug line reports the rounded duration, and then Done closes the
                // profiler entry, on both the success and the failure path.
                log.Debug("[CLIENT] [GetGlobalActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - callStart).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileID);
            }
        }
    }
}
