/*
 * Client-side proxy methods that forward folder, favorites, recent-item and action lookups to a
 * remote contract service through a generic WCF call helper rather than a typed channel. Every
 * method runs the same sequence: register a profiler entry, pick the endpoint URL from this.Url or
 * fall back to the factory base URL with "ContractService" appended, log and mark the call as
 * started, and describe the operation in a WCFCallInfo. That description holds the operation name,
 * the expected return type and the named arguments in order. The method then sends it with
 * MakeWCFCall and casts the untyped result back to its own return type. Failures are logged and
 * rethrown unchanged, and a finally block always logs elapsed seconds and closes the profiler
 * entry. The methods write no instance state; they only read the instance Url, Binding and log
 * members and the static factory settings, so calls do not depend on one another's order.
 */
using System;

namespace Decisions.ApplicationStore.Service.AppStore{
    
    public partial class ContractServiceClient
    {
        /// <summary>
        /// Asks the service whether the folder identified by folderId has subfolders in the tree
        /// and returns its boolean answer. The method is virtual, so a derived class can replace
        /// the remote call entirely, for example to answer locally.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // The profiler entry is created before the try block so that the finally block can
            // always pass the same perfId to Done. If this call itself throws, nothing else runs
            // and no log lines are written.
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "HasSubFoldersInTree");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            // A null instance Url means the default endpoint is used. It is plain string
            // concatenation with no separator inserted, so BaseUrl must already end with whatever
            // separator the address needs before "ContractService".
            if ((this.Url == null))
            {
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            // The start time is taken outside the try so the finally block can compute a duration
            // on both the success and the failure path.
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [HasSubFoldersInTree] calling", new object[0]);
                // Marks the profiler entry as in flight. It is paired with ClientsProfiler.Done in
                // the finally block, so every entry that reaches this point is closed even when
                // MakeWCFCall throws.
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                callInfo.MethodName = "HasSubFoldersInTree";
                // The declared return type goes to the helper alongside the operation name. The
                // cast below still has to match it, because MakeWCFCall hands back a plain object.
                callInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // Each argument is described by a literal name, its declared type and its value.
                // The declared type is given explicitly, so a null value still carries a type
                // where value.GetType() could not be called. Renaming the C# parameter does not
                // change the literal name sent.
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                ParameterInfos.Add(param1);
                // The list is copied to an array in insertion order, so the order of the Add calls
                // is the argument order the helper receives: userContext first, then folderId.
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // Unboxing to bool throws a NullReferenceException if the helper returns null, and
                // an InvalidCastException if it returns a different type. Both are raised inside
                // the try, so they are logged by the catch block and rethrown like a transport
                // failure.
                return ((bool)(result));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [HasSubFoldersInTree] error calling");
                // The bare throw rethrows the same exception with its original stack trace.
                // Callers therefore see the failure exactly as MakeWCFCall or the cast raised it,
                // after it has been logged once here.
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals with Math.Round's default to-even rule.
                // For example, 1.23456 seconds logs as "1.23s", and exactly 0.125 seconds logs as
                // "0.12s".
                this.log.Debug(("[CLIENT] [HasSubFoldersInTree] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }

        /// <summary>
        /// Looks up an action by its unique name on the service and returns it as the base action
        /// type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName)
        {
            // The operation name string here and the MethodName below must be kept identical by
            // hand, or profiler entries and the remote call would refer to different operations.
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetActionByUniqueName");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            if ((this.Url == null))
            {
                // Same fallback as in every method: the factory base URL joined directly to
                // "ContractService" when no instance Url is set.
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetActionByUniqueName] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                callInfo.MethodName = "GetActionByUniqueName";
                // The return type is the abstract base action type. A concrete subclass instance
                // returned by the helper passes the cast below unchanged.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                // The action name is sent as a string exactly as given. An empty or null name is
                // not checked here and goes to the service as is.
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("actionUniqueName", typeof(string), actionUniqueName);
                ParameterInfos.Add(param1);
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // A reference cast lets a null result through, so callers get null rather than an
                // exception when the helper returns nothing. An object of an unrelated type throws
                // InvalidCastException, which the catch block logs and rethrows.
                return ((TorveNor.ServiceLayer.Actions.BaseActionType)(result));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetActionByUniqueName] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetActionByUniqueName] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }

        /// <summary>
        /// Fetches the current user's recent folders as an array of Folder objects, with the user
        /// context as the only argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // Each method creates its own profiler entry, so concurrent calls on the same client
            // each get a separate perfId.
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyRecentFolders");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            if ((this.Url == null))
            {
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetMyRecentFolders] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                callInfo.MethodName = "GetMyRecentFolders";
                // The array type is declared here and must match the cast in the return statement.
                // A null result passes the cast and is returned as a null array, not an empty one.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // Only one argument is described, so the parameter array handed to the helper has
                // length one.
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(result));
            }
            catch (System.Exception ex)
            {
                // The error is logged with the operation name in brackets, matching the debug
                // lines, so the start, error and end entries of one call can be correlated in the
                // log.
                this.log.Error(ex, "[CLIENT] [GetMyRecentFolders] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetMyRecentFolders] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }

        /// <summary>
        /// Same request as GetMyRecentFolders but typed for tree display, returning FolderForTree
        /// entries under a separate remote operation name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyRecentFoldersForTree");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            if ((this.Url == null))
            {
                // With this.Url null, the endpoint is rebuilt from ServiceClientFactory.BaseUrl on
                // every call, so a change to BaseUrl takes effect on the next call without
                // recreating the client.
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetMyRecentFoldersForTree] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                callInfo.MethodName = "GetMyRecentFoldersForTree";
                // The return type differs from GetMyRecentFolders only in element type. Changing
                // one declaration without the cast below would make the cast fail at run time.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(result));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                // Rethrowing after logging means callers must still handle the exception; this
                // method never substitutes an empty array on failure.
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetMyRecentFoldersForTree] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }

        /// <summary>
        /// Sends a request to add the folder to the user's favorites and returns nothing to the
        /// caller.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddFolderToFavorites");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            if ((this.Url == null))
            {
                // The endpoint fallback is identical across all methods, so moving the service
                // requires changing either the instance Url or the factory base URL, not
                // individual methods.
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [AddFolderToFavorites] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                // No ReturnType is assigned for this void operation, so the call info keeps
                // whatever default WCFCallInfo gives that property.
                callInfo.MethodName = "AddFolderToFavorites";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                // The folder id goes second, after the user context. The order of these Add calls
                // defines the argument order in the call info.
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                ParameterInfos.Add(param1);
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // Whatever MakeWCFCall returns is not passed on. This return inside the try still
                // runs the finally block, so the end log line and ClientsProfiler.Done happen on
                // success too.
                return;
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [AddFolderToFavorites] error calling");
                // Any failure of the add, including a transport error, reaches the caller as the
                // original exception. A caller cannot assume the folder was added unless the
                // method returns normally.
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [AddFolderToFavorites] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }

        /// <summary>
        /// Sends a request to remove the folder from the user's favorites. It mirrors
        /// AddFolderToFavorites in arguments and error handling.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "RemoveFolderFromFavorites");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            if ((this.Url == null))
            {
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [RemoveFolderFromFavorites] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                // Like AddFolderToFavorites, no ReturnType is set because the operation returns
                // nothing to the caller.
                callInfo.MethodName = "RemoveFolderFromFavorites";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                ParameterInfos.Add(param1);
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // Returning from inside the try still triggers the finally block, so timing and
                // profiler completion are recorded for this void call.
                return;
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            }
            finally
            {
                // The duration is measured around the whole try block, including building the call
                // info, not just the network round trip.
                this.log.Debug(("[CLIENT] [RemoveFolderFromFavorites] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }

        /// <summary>
        /// Asks the service whether the given folder is already among the user's favorites and
        /// returns its boolean answer.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "FolderInFavorites");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            if ((this.Url == null))
            {
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [FolderInFavorites] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                callInfo.MethodName = "FolderInFavorites";
                // Declared as bool to match the unboxing cast on the returned object below.
                callInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                // The folder id is passed as given; no null or empty check happens on the client
                // side.
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                ParameterInfos.Add(param1);
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // As with other bool results, a null from the helper cannot be unboxed and
                // surfaces as a NullReferenceException after being logged.
                return ((bool)(result));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [FolderInFavorites] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }

        /// <summary>
        /// Fetches the current user's favorite folders as Folder objects, taking only the user
        /// context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyFavorites");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            if ((this.Url == null))
            {
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetMyFavorites] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                callInfo.MethodName = "GetMyFavorites";
                // The folder array type must stay in step with the cast below. A null result is
                // returned as null, so callers should not assume an empty array when there are no
                // favorites.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(result));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetMyFavorites] error calling");
                // Failures are logged once here and rethrown; wrapping them again higher up would
                // produce a second log entry for the same error.
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetMyFavorites] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }

        /// <summary>
        /// Returns the user's favorites shaped as FolderForTree entries for tree display, via a
        /// separate remote operation from GetMyFavorites.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyFavoritesForTree");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            if ((this.Url == null))
            {
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetMyFavoritesForTree] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                callInfo.MethodName = "GetMyFavoritesForTree";
                // Element type FolderForTree, matching the cast in the return statement. A
                // mismatch between the two would only show up as an InvalidCastException at run
                // time.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(result));
            }
            catch (System.Exception ex)
            {
                // The logged message names this operation, so it can be told apart in the log from
                // the otherwise identical GetMyRecentFoldersForTree and GetFoldersForTreeForMobile
                // failures.
                this.log.Error(ex, "[CLIENT] [GetMyFavoritesForTree] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetMyFavoritesForTree] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }

        /// <summary>
        /// Requests a folder tree from the service under the operation name
        /// GetFoldersForTreeForMobile, with only the user context as input.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetFoldersForTreeForMobile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // The interface name passed to the profiler is the same literal in every method, so
            // profiler entries are grouped by service and told apart by operation name.
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFoldersForTreeForMobile");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            if ((this.Url == null))
            {
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFoldersForTreeForMobile] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                callInfo.MethodName = "GetFoldersForTreeForMobile";
                // The same FolderForTree array type as the favorites and recent tree calls; only
                // the remote operation name differs.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // A null result passes through as null; any other non-array object throws
                // InvalidCastException, which the catch block logs and rethrows.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(result));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetFoldersForTreeForMobile] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetFoldersForTreeForMobile] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }

        /// <summary>
        /// Fetches the user's favorite entities, passing entity type descriptors and filter names
        /// through to the service, and returns an array of FavoriteReturn.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
        {
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyFavoriteEntities");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            if ((this.Url == null))
            {
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetMyFavoriteEntities] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                callInfo.MethodName = "GetMyFavoriteEntities";
                // The declared return is an array of FavoriteReturn, unlike the folder-based
                // calls, and must match the cast below.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.FavoriteReturn[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                // The arrays are handed to the call info as they are; this method does not copy,
                // filter or validate them. Null or empty arrays go to the service unchanged, and
                // their declared types are still recorded.
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                ParameterInfos.Add(param1);
                // The third argument makes the parameter array length three, in the order
                // userContext, types, filterNames.
                TorveNor.Net.WCFCallParameterInfo param2 = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
                ParameterInfos.Add(param2);
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // A null result passes the reference cast and reaches the caller as null.
                return ((TorveNor.ServiceLayer.Services.FavoriteReturn[])(result));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetMyFavoriteEntities] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [GetMyFavoriteEntities] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }

        /// <summary>
        /// Asks the service whether the user's recent list is empty and returns its boolean answer,
        /// using only the user context.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "RecentIsEmpty");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            if ((this.Url == null))
            {
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [RecentIsEmpty] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                callInfo.MethodName = "RecentIsEmpty";
                // The bool return type must match the unboxing cast below; a null from the helper
                // throws there instead of yielding false.
                callInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                return ((bool)(result));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [RecentIsEmpty] error calling");
                throw;
            }
            finally
            {
                // The end log line is written even when the call failed, so a failed call produces
                // both the error entry and an end entry with its duration.
                this.log.Debug(("[CLIENT] [RecentIsEmpty] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }

        /// <summary>
        /// Asks the service whether the user's favorites are empty. It follows the same sequence as
        /// RecentIsEmpty under a different operation name.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            String perfId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "FavoritesIsEmpty");

            System.ServiceModel.Channels.Binding Binding1;
            if ((this.Binding == null))
            {
                Binding1 = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                Binding1 = this.Binding;
            }
            string Url2;
            if ((this.Url == null))
            {
                Url2 = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else
            {
                Url2 = this.Url;
            }
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [FavoritesIsEmpty] calling", new object[0]);
                TorveNor.ClientsProfiler.CallingApi(perfId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = Url2;
                callInfo.MethodName = "FavoritesIsEmpty";
                // The bool return type must match the unboxing cast below; a null from the helper
                // throws there rather than returning false.
                callInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> ParameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                ParameterInfos.Add(param0);
                callInfo.ParameterInfos = ParameterInfos.ToArray();
                object result = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // Unboxing makes the caller see a real bool only when the helper returns a boxed
                // bool; anything else is logged and rethrown by the catch block.
                return ((bool)(result));
            }
            catch (System.Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [FavoritesIsEmpty] error calling");
                throw;
            }
            finally
            {
                this.log.Debug(("[CLIENT] [FavoritesIsEmpty] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")), new object[0]);
                // Done closes the profiler entry opened by CreateApiCall at the top. Because it is
                // in the finally block, the entry closes whether the method returned a value or
                // threw.
                TorveNor.ClientsProfiler.Done(perfId);
            }
        }
    }
}
