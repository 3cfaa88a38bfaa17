/*
 * Wraps the remote computer service's folder, permission-inheritance and default-folder operations
 * as blocking calls. Every method follows the same path: open a profiler entry, choose the binding
 * and endpoint URL (instance values when set, otherwise the shared factory's), build a fresh WCF
 * client, start the Begin half of the asynchronous operation with no callback, then wait on the
 * End half. Debug logging brackets each call with its elapsed time. Failures are logged and
 * rethrown unchanged. The finally block completes the profiler entry and closes the client on both
 * success and failure.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor;
    using TorveNor.Utilities;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Utilities;

    public partial class ComputerServiceClient
    {
        /// <summary>
        /// Returns the service's boolean answer about the caller's favorites. Like every method
        /// here, it turns a Begin/End pair into a blocking call and returns whatever End yields.
        /// userContext is not checked locally.
        /// </summary>
        public virtual bool FavoritesIsEmpty(AbstractUserContext userContext)
        {
			// The profiler entry is created before any setup so its id exists for the finally
			// block. The interface-name and operation strings are what the profiler records, so
			// renaming an operation means editing this literal too.
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "FavoritesIsEmpty");
            // The instance Binding takes precedence and the factory binding is the fallback when
            // it is null. Both are read again on every call, so changing either one affects only
            // later calls.
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            // Same fallback for the endpoint. The factory's BaseUrl has "ComputerService" appended
            // with no separator, so the address is valid only if BaseUrl already ends with the
            // separator it needs.
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            // A new client is built for each call and never reused or stored. Closing it in
            // finally therefore cannot disturb other calls that run at the same time.
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            // The clock starts after the client is constructed. The logged duration covers the
            // debug log, the profiler mark and the remote round trip, but not binding or URL
            // selection.
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
                // Marks where the remote request begins, which separates client setup from call
                // time in this profiler entry.
                ClientsProfiler.CallingApi(profilerCallId);
                // No callback and no state object are passed because completion is not handled
                // asynchronously. The IAsyncResult goes straight to End, which turns the call into
                // a synchronous one.
                var res = client.BeginFavoritesIsEmpty(userContext, (AsyncCallback)null, null);
                // End waits for completion and either returns the value or raises the failure. The
                // value is computed before finally runs, so it is never read from a closed client.
                return client.EndFavoritesIsEmpty(res);
            }
            catch (Exception e)
            {
                // The exception is logged here and then rethrown with a bare throw. The caller
                // gets the original exception object and stack trace, not a wrapped one.
                log.LogError(null, e, "[CLIENT] [FavoritesIsEmpty] error calling");
                throw;
            }
            finally
            {
                // This runs on success and failure alike. The elapsed seconds are rounded to two
                // decimals: a call taking 1.2367 s logs "1.24s". Math.Round's default mode sends
                // exact halves to the even digit.
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				// Done and then CloseClient run on every exit path, including the rethrow above.
				// If the log line throws first, neither of them runs.
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Moves one entity, given by its type name and id, into the folder with the given id. The
        /// strings are sent unvalidated, so a null or unknown id shows up only as whatever End
        /// raises.
        /// </summary>
        public virtual void MoveToFolder(AbstractUserContext userContext, string entityTypeName, string entityId, string folderId)
        {
			// Each operation opens its own profiler entry under its own name, so per-operation
			// timings can be told apart even though the setup code is identical.
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "MoveToFolder");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            // The endpoint and binding chosen above are fixed for this client's lifetime. Changing
            // Url or Binding while the call is in flight does not redirect it.
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // Begin's arguments must follow the service contract: type name, entity id, folder
                // id, then the two asynchronous-pattern slots. The compiler cannot catch a swap
                // among the three strings.
                var res = client.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, (AsyncCallback)null, null);
                // A void operation still needs End. End waits for the service to finish and is
                // where a remote failure becomes a local exception. Without it, the move would be
                // fired and never confirmed.
                client.EndMoveToFolder(res);
                // Returning from inside try still runs finally, so the client is closed only after
                // the move has completed.
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [MoveToFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Turns on permission inheritance for one folder by id. This method and its Disable
        /// counterpart differ only in the remote operation they invoke.
        /// </summary>
        public virtual void EnablePermissionInheritance(AbstractUserContext userContext, string folderId)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "EnablePermissionInheritance");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            // Timing, logging and profiling wrap only this single remote operation. Callers that
            // combine several of these methods get one log entry and one profiler entry per
            // method.
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                var res = client.BeginEnablePermissionInheritance(userContext, folderId, (AsyncCallback)null, null);
                // Completion is confirmed here. Finally runs only after End has returned or
                // thrown.
                client.EndEnablePermissionInheritance(res);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [EnablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Turns off permission inheritance for the folder. Nothing checks the folder's current
        /// state first, so the outcome of a repeated call is decided by the service.
        /// </summary>
        public virtual void DisablePermissionInheritance(AbstractUserContext userContext, string folderId)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "DisablePermissionInheritance");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // The folder id goes to the service exactly as given, with no trimming or null
                // check.
                var res = client.BeginDisablePermissionInheritance(userContext, folderId, (AsyncCallback)null, null);
                client.EndDisablePermissionInheritance(res);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [DisablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				// Closing happens last, after the profiler entry is completed. A failure while
				// closing would escape from finally and replace any exception being rethrown.
				CloseClient(client);
            }
        }

        /// <summary>
        /// Fetches view data for the given account's default folder. actionTypes is passed through
        /// unchanged, so an empty or null array reaches the service as is.
        /// </summary>
        public virtual FolderViewData GetDefaultFolderViewDataForAccount(AbstractUserContext userContext, string accountId, EntityActionType[] actionTypes)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetDefaultFolderViewDataForAccount");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // The account id comes before the action-type array, matching the contract. The
                // result object from End is returned directly without a copy or null check.
                var res = client.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, (AsyncCallback)null, null);
                return client.EndGetDefaultFolderViewDataForAccount(res);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Variant of the method above that sends no account id. userContext is the only argument
        /// identifying whose default folder is meant.
        /// </summary>
        public virtual FolderViewData GetMyDefaultFolderViewData(AbstractUserContext userContext, EntityActionType[] actionTypes)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetMyDefaultFolderViewData");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // Only userContext and actionTypes are sent, followed by the two empty
                // asynchronous-pattern slots.
                var res = client.BeginGetMyDefaultFolderViewData(userContext, actionTypes, (AsyncCallback)null, null);
                return client.EndGetMyDefaultFolderViewData(res);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the default folder id for an account as the string End produces. No null or
        /// empty check is made here, so callers must handle whatever the service sends back.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(AbstractUserContext userContext, string accountId)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetDefaultFolderIDForAccount");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // The account id is the only operation-specific argument. An empty string is
                // forwarded unchanged.
                var res = client.BeginGetDefaultFolderIDForAccount(userContext, accountId, (AsyncCallback)null, null);
                return client.EndGetDefaultFolderIDForAccount(res);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Variant of the account method above that sends no account id; only userContext goes to
        /// the service.
        /// </summary>
        public virtual string GetMyDefaultFolderID(AbstractUserContext userContext)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetMyDefaultFolderID");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                var res = client.BeginGetMyDefaultFolderID(userContext, (AsyncCallback)null, null);
                // The returned id passes through untouched, so a null from the service reaches the
                // caller as null.
                return client.EndGetMyDefaultFolderID(res);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Returns a home folder id for the given account. It uses the same pattern as the
        /// default-folder lookups but calls a different remote operation, so the two ids need not
        /// match.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(AbstractUserContext userContext, string accountId)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetHomeFolderIDForAccount");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // Only the account id and userContext go to the service. Any lookup failure comes
                // back as an exception from End.
                var res = client.BeginGetHomeFolderIDForAccount(userContext, accountId, (AsyncCallback)null, null);
                return client.EndGetHomeFolderIDForAccount(res);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Home-folder lookup that sends no account id; userContext is the only argument passed.
        /// </summary>
        public virtual string GetMyHomeFolderID(AbstractUserContext userContext)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetMyHomeFolderID");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // Begin and End are the matching pair for one operation. Pairing End with another
                // operation's IAsyncResult would fail at runtime.
                var res = client.BeginGetMyHomeFolderID(userContext, (AsyncCallback)null, null);
                return client.EndGetMyHomeFolderID(res);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetMyHomeFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Sets the caller's default folder to the given id. Nothing checks locally whether the
        /// folder exists.
        /// </summary>
        public virtual void SetMyDefaultFolder(AbstractUserContext userContext, string folderId)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SetMyDefaultFolder");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // Only the folder id is sent besides userContext, so the service decides whose
                // default is changed.
                var res = client.BeginSetMyDefaultFolder(userContext, folderId, (AsyncCallback)null, null);
                client.EndSetMyDefaultFolder(res);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Sets the default folder for a specific account. The account id comes before the folder
        /// id, and swapping these two strings would still compile.
        /// </summary>
        public virtual void SetAccountDefaultFolder(AbstractUserContext userContext, string accountId, string folderId)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SetAccountDefaultFolder");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // Argument order is account id, then folder id, as the contract expects.
                var res = client.BeginSetAccountDefaultFolder(userContext, accountId, folderId, (AsyncCallback)null, null);
                client.EndSetAccountDefaultFolder(res);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }


        /// <summary>
        /// Sets a group's default folder. It has the same shape as the account variant, with the
        /// group id in the account id's position.
        /// </summary>
        public virtual void SetGroupDefaultFolder(AbstractUserContext userContext, string groupId, string folderId)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SetGroupDefaultFolder");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // The group id is sent first and the folder id second. Both are forwarded without
                // validation.
                var res = client.BeginSetGroupDefaultFolder(userContext, groupId, folderId, (AsyncCallback)null, null);
                client.EndSetGroupDefaultFolder(res);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Sets a single default folder that takes no account or group id. Only the folder id and
        /// userContext are sent.
        /// </summary>
        public virtual void SetPortalDefaultFolder(AbstractUserContext userContext, string folderId)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SetPortalDefaultFolder");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // Completion is still awaited through End, even though no value comes back.
                var res = client.BeginSetPortalDefaultFolder(userContext, folderId, (AsyncCallback)null, null);
                client.EndSetPortalDefaultFolder(res);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Clears the caller's default folder. Only userContext is sent, so the service resolves
        /// whose setting to remove.
        /// </summary>
        public virtual void ClearMyDefaultFolder(AbstractUserContext userContext)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "ClearMyDefaultFolder");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // A failure here, such as the service rejecting the request, reaches the caller
                // only through the rethrow after logging.
                var res = client.BeginClearMyDefaultFolder(userContext, (AsyncCallback)null, null);
                client.EndClearMyDefaultFolder(res);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [ClearMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Clears a group's default folder by group id. The group id is sent unchanged.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(AbstractUserContext userContext, string groupId)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "ClearGroupDefaultFolder");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // Nothing checks locally whether the group has a default set. What clearing an
                // unset value does is up to the service.
                var res = client.BeginClearGroupDefaultFolder(userContext, groupId, (AsyncCallback)null, null);
                client.EndClearGroupDefaultFolder(res);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }

        /// <summary>
        /// Clears an account's default folder by account id, using the same pattern as the group
        /// and caller variants.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(AbstractUserContext userContext, string accountId)
        {
			var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "ClearAccountDefaultFolder");
            Binding binding;
            if (Binding != null)
                binding = Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            string url;
            if (Url != null)
                url = Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";
            IComputerService client = new ComputerServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerCallId);
                // The account id is the only operation-specific argument; End confirms the clear
                // finished before the method returns.
                var res = client.BeginClearAccountDefaultFolder(userContext, accountId, (AsyncCallback)null, null);
                client.EndClearAccountDefaultFolder(res);
                return;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [ClearAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                // As in every method above, the duration log, profiler completion and client close
                // run in this order, whether the call returned or threw.
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
				CloseClient(client);
            }
        }
    }

}
