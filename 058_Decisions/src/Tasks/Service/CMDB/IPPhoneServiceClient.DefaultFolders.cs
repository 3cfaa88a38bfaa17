/*
 * Forwards each operation in this part of IPPhoneServiceClient to a remote IIPPhoneService over
 * WCF and hands the service's result, or its exception, back to the caller. Every public method
 * follows the same path: it opens a ClientsProfiler entry, picks the binding and endpoint from the
 * instance's Binding and Url or from ServiceClientFactory, and builds a fresh
 * IPPhoneServiceWCFClient. It then calls the Begin and End pair back to back, so each method
 * blocks until the reply arrives. Failures are logged and rethrown, and a finally block writes the
 * elapsed time, closes the profiler entry and closes the client. No state is kept between calls
 * apart from the shared Binding, Url, log and factory settings that each call reads.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Decisions.Tasks.Service.CMDB;
using TorveNor.SL;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class IPPhoneServiceClient
    {
        /// <summary>
        /// Returns the boolean that EndFavoritesIsEmpty yields for userContext, with no local check
        /// or caching, so two calls make two separate round trips.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // The id returned here is what CallingApi and Done receive later, so all three calls
            // must use the same value. This line and the next four run before the try, so an
            // exception from them skips the error log, the END log, Done and CloseClient.
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "FavoritesIsEmpty");
            // A non-null instance Binding always wins; the factory's shared binding is used only
            // when the instance's Binding is null.
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            // Because + binds tighter than ??, a non-null Url is used exactly as given, while a
            // null Url gives BaseUrl with "IPPhoneService" appended directly. For example, a
            // BaseUrl of "base/" becomes "base/IPPhoneService", so any separator must already be
            // at the end of BaseUrl.
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            // A new client is built for every call and closed in finally, so this method never
            // shares a channel between calls or threads.
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            // The clock starts after the client is built, so the logged duration covers the
            // request and the bookkeeping inside the try, not endpoint setup.
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
                // Marks the profiled call as started just before the request goes out.
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // Null callback and state mean no completion handler runs; the result is collected
                // only by the End call that follows.
                IAsyncResult _aSyncResult =  theClient.BeginFavoritesIsEmpty(userContext, null, null);


                // End waits until the reply arrives, so the method is synchronous despite the
                // Begin/End pair. A service fault or communication error is raised here and
                // reaches the catch block.
                return theClient.EndFavoritesIsEmpty(_aSyncResult);
            }
            catch (Exception ex)
            {
                // Every exception type is caught, but only so it can be logged with the operation
                // name.
                log.LogError(null, ex, "[CLIENT] [FavoritesIsEmpty] error calling");
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see the service failure unchanged.
                throw;
            }
            finally
            {
                // This runs on both success and failure, so failed calls are timed too. The
                // elapsed seconds are rounded to two decimals, so 1.2345 seconds logs as "1.23s".
                log.LogDebug(null, "[CLIENT] [" + "FavoritesIsEmpty" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened by CreateApiCall, whether the call returned or
                // threw.
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                // The client is closed last, after the END log and Done, and this still happens
                // when End threw.
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Moves the entity identified by entityTypeName and entityId into folderId on the service
        /// side. The three strings are passed through unchanged and in this order, and nothing here
        /// validates them, so an argument swapped at a call site goes to the service as given.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityTypeName, System.String entityId, System.String folderId)
        {
            // The operation name in this call, in the log messages and in the Begin/End pair are
            // kept in step by hand, so renaming the operation means changing all of them.
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "MoveToFolder");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // All three identifiers go to the remote call unchanged, after userContext and
                // before the null callback and state.
                IAsyncResult _aSyncResult =  theClient.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);

                // The void End call still has to run. It waits for the move to finish and is where
                // a service error surfaces; without it the method would return early and failures
                // would never reach the catch.
                theClient.EndMoveToFolder(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [MoveToFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "MoveToFolder" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Sends folderId to the service's EnablePermissionInheritance operation and returns
        /// nothing, so the caller learns of success only because no exception is thrown.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "EnablePermissionInheritance");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // Only the user context and the single folder id go out with this request.
                IAsyncResult _aSyncResult =  theClient.BeginEnablePermissionInheritance(userContext, folderId, null, null);

                // This blocks until the service has finished, so when the method returns normally
                // the remote operation has completed.
                theClient.EndEnablePermissionInheritance(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [EnablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "EnablePermissionInheritance" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Follows the same flow and takes the same argument as EnablePermissionInheritance; the
        /// only difference is the remote operation pair it invokes.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "DisablePermissionInheritance");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // Any error from this operation goes through the same catch, log and rethrow path,
                // so callers must handle exceptions and not look for a return flag.
                IAsyncResult _aSyncResult =  theClient.BeginDisablePermissionInheritance(userContext, folderId, null, null);

                theClient.EndDisablePermissionInheritance(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [DisablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "DisablePermissionInheritance" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Returns the FolderViewData that the service builds for accountId. The actionTypes array
        /// is handed to the Begin call exactly as received, so this method neither copies nor
        /// checks it, and an empty or null array is not replaced.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "GetDefaultFolderViewDataForAccount");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // The argument order is userContext, accountId, actionTypes, then the null
                // callback and state, and it must match the contract's Begin method.
                IAsyncResult _aSyncResult =  theClient.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);

                // The returned FolderViewData is whatever End produces from the reply; it is not
                // altered before being returned.
                return theClient.EndGetDefaultFolderViewDataForAccount(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetDefaultFolderViewDataForAccount" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Same shape as GetDefaultFolderViewDataForAccount but with no accountId; the only inputs
        /// sent are userContext and actionTypes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "GetMyDefaultFolderViewData");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                IAsyncResult _aSyncResult =  theClient.BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);

                // The result is returned from inside the try, so the finally block still logs,
                // calls Done and closes the client before the caller receives it.
                return theClient.EndGetMyDefaultFolderViewData(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetMyDefaultFolderViewData" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Returns the folder id string that the service reports for accountId. A null or empty
        /// reply is returned as-is, because nothing here checks the value.
        /// </summary>
        public virtual System.String GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "GetDefaultFolderIDForAccount");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // accountId is the only argument besides the context, and it is not checked for
                // null or empty before it is sent.
                IAsyncResult _aSyncResult =  theClient.BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);

                return theClient.EndGetDefaultFolderIDForAccount(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetDefaultFolderIDForAccount" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Asks for a default folder id using only userContext; it takes no other parameter and
        /// passes the reply straight back.
        /// </summary>
        public virtual System.String GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "GetMyDefaultFolderID");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                IAsyncResult _aSyncResult =  theClient.BeginGetMyDefaultFolderID(userContext, null, null);

                // Any exception raised by End skips the return, is logged by the catch and
                // propagates to the caller.
                return theClient.EndGetMyDefaultFolderID(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetMyDefaultFolderID" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Returns the service's home folder id for accountId, as a string taken unchanged from the
        /// reply.
        /// </summary>
        public virtual System.String GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "GetHomeFolderIDForAccount");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // The request carries only the context and accountId, so anything else the service
                // needs must come from userContext.
                IAsyncResult _aSyncResult =  theClient.BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);

                return theClient.EndGetHomeFolderIDForAccount(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetHomeFolderIDForAccount" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Same flow as GetHomeFolderIDForAccount with accountId left out; userContext is the only
        /// input.
        /// </summary>
        public virtual System.String GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "GetMyHomeFolderID");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                IAsyncResult _aSyncResult =  theClient.BeginGetMyHomeFolderID(userContext, null, null);

                // End blocks, so the id is available as soon as this statement completes, and the
                // client is closed only after that.
                return theClient.EndGetMyHomeFolderID(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyHomeFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "GetMyHomeFolderID" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Sends folderId to SetMyDefaultFolder. Nothing is returned, and a service-side rejection
        /// reaches the caller only as a rethrown exception.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "SetMyDefaultFolder");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                IAsyncResult _aSyncResult =  theClient.BeginSetMyDefaultFolder(userContext, folderId, null, null);

                // If the service rejects folderId, the error appears here and is logged with the
                // SetMyDefaultFolder name before being rethrown.
                theClient.EndSetMyDefaultFolder(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "SetMyDefaultFolder" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Sets a default folder for accountId. The order is accountId then folderId, and both
        /// strings are forwarded without checks.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId, System.String folderId)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "SetAccountDefaultFolder");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // accountId comes before folderId in this call, and both must line up with the
                // contract's Begin signature.
                IAsyncResult _aSyncResult =  theClient.BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);

                theClient.EndSetAccountDefaultFolder(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "SetAccountDefaultFolder" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Sets a default folder for groupId, with the same argument order and flow as
        /// SetAccountDefaultFolder.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String groupId, System.String folderId)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "SetGroupDefaultFolder");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                IAsyncResult _aSyncResult =  theClient.BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);

                // Waiting here makes sure the group update has completed or failed before the
                // finally block closes the client.
                theClient.EndSetGroupDefaultFolder(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "SetGroupDefaultFolder" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Sends only folderId with the context. Unlike the account and group setters, it takes no
        /// target id.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "SetPortalDefaultFolder");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                IAsyncResult _aSyncResult =  theClient.BeginSetPortalDefaultFolder(userContext, folderId, null, null);

                // Returns only after the service replies, so a caller can read the change back
                // right after this method returns.
                theClient.EndSetPortalDefaultFolder(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "SetPortalDefaultFolder" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Clears a default folder using only userContext. It is the counterpart of
        /// SetMyDefaultFolder and takes no folder id.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "ClearMyDefaultFolder");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // Only the context is sent, followed by the null callback and state.
                IAsyncResult _aSyncResult =  theClient.BeginClearMyDefaultFolder(userContext, null, null);

                theClient.EndClearMyDefaultFolder(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [ClearMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "ClearMyDefaultFolder" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Clears a default folder for groupId. The id is forwarded unchanged and is not checked
        /// for null or empty.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String groupId)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "ClearGroupDefaultFolder");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // groupId is the only argument besides the context in this request.
                IAsyncResult _aSyncResult =  theClient.BeginClearGroupDefaultFolder(userContext, groupId, null, null);

                theClient.EndClearGroupDefaultFolder(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + "ClearGroupDefaultFolder" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(theClient);
            }
        }

        /// <summary>
        /// Clears a default folder for accountId, and like every other method here it opens its own
        /// client and closes it again.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
        {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall(typeof(Decisions.Tasks.Service.CMDB.IIPPhoneService).FullName, "ClearAccountDefaultFolder");
            Binding bindingtoUse = Binding ?? ServiceClientFactory.Binding;
            string urltoUse = Url ?? ServiceClientFactory.BaseUrl + "IPPhoneService";
            IIPPhoneService theClient = new IPPhoneServiceWCFClient(bindingtoUse, new EndpointAddress(urltoUse));
            DateTime startLogging = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                IAsyncResult _aSyncResult =  theClient.BeginClearAccountDefaultFolder(userContext, accountId, null, null);

                // Exceptions from the clear surface here and are rethrown after logging, so a
                // missing account or another service error is never silently ignored here.
                theClient.EndClearAccountDefaultFolder(_aSyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                // The END log and timing are written even when the clear failed, so a failed call
                // also appears with its duration.
                log.LogDebug(null, "[CLIENT] [" + "ClearAccountDefaultFolder" + "] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startLogging).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                // The client is closed after the profiler entry is done, on both the normal and
                // the exception path.
                CloseClient(theClient);
            }
        }


    }
}
