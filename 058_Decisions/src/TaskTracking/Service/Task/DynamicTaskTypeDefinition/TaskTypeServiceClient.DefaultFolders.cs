/*
 * Client proxies for the folder operations of the task type service: emptiness checks on the
 * recent and favorites lists, moving an entity into a folder, turning folder permission
 * inheritance on or off, and reading, setting or clearing default and home folders for the user
 * behind the context, an account, a group or the portal. Every method follows one pattern. It
 * opens a profiler entry, builds a fresh WCF client from the instance Binding and Url or the
 * factory defaults, and blocks on a Begin/End pair. A finally block then logs the elapsed time,
 * closes the profiler entry and hands the client to CloseClient. No client or channel is kept
 * between calls, so the methods need no call order and share only the Binding, Url and log members
 * they read.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using TorveNor.Utilities;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    public partial class TaskTypeServiceClient
    {
        /// <summary>
        /// Returns the service's RecentIsEmpty answer for the given user context unchanged. The
        /// client adds no caching or check of its own, so each call is a full round trip. Because
        /// the method is virtual, a derived class can override this proxy on its own.
        /// </summary>
        public virtual System.Boolean RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // The token returned here is the handle that the later CallingApi and Done calls
            // report against. It is created before the try, so a failure while building the client
            // below leaves it without a matching Done.
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "RecentIsEmpty");
            // An instance Binding, when set, takes precedence over the shared factory binding. The
            // check is repeated on every call rather than cached, so changing Binding affects the
            // next call.
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            // A non-null Url is used as the complete endpoint address. Otherwise the address is
            // plain concatenation with no separator added: a BaseUrl of "X/" gives
            // "X/TaskTypeService", while "X" would give "XTaskTypeService".
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            // A new client is built for every call and never reused. The EndpointAddress
            // constructor throws on a malformed URI here, outside the try, so that error is not
            // logged by the catch and is not followed by CloseClient.
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            // Timing starts after the client is built, so the logged duration covers the logging,
            // profiling and remote call but not client setup.
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
                // CallingApi is reached only once the client exists and inside the try, so any
                // later failure still leads to Done in the finally block.
                ClientsProfiler.CallingApi(apiCallProfile);
                // Passing the IAsyncResult from Begin straight into End, with no callback or
                // state, makes the asynchronous contract block the calling thread until the reply
                // arrives. A service fault or communication error surfaces as an exception from
                // End.
                var result = client.EndRecentIsEmpty(client.BeginRecentIsEmpty(userContext, null, null));
                return result;
            }
            catch (System.Exception ex)
            {
                // Every exception type is caught only to be logged. The bare throw rethrows the
                // same exception with its original stack trace, so callers see the original
                // failure rather than a wrapper.
                this.log.LogError(null, ex, "[CLIENT] [RecentIsEmpty] error calling");
                throw;
            }
            finally
            {
                // Runs on success and on failure, after the return value has been computed.
                // Elapsed seconds are rounded to two places: a call taking 1.2345 s logs "[CLIENT]
                // [RecentIsEmpty] [END] : 1.23s".
                this.log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Done closes the profiler entry on both paths, pairing with the CreateApiCall
                // above.
                ClientsProfiler.Done(apiCallProfile);
                // Handing the client over in finally means release is attempted even when the call
                // throws. It comes last, after logging and profiling have finished.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Same call pattern as RecentIsEmpty, returning the service's FavoritesIsEmpty flag for
        /// the given user context unchanged.
        /// </summary>
        public virtual System.Boolean FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "FavoritesIsEmpty");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                // The bool is returned directly. No fallback value exists on failure, because any
                // error from End propagates after being logged.
                var result = client.EndFavoritesIsEmpty(client.BeginFavoritesIsEmpty(userContext, null, null));
                return result;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [FavoritesIsEmpty] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Forwards a move request that names an entity by its type name and id, plus a target
        /// folder id. All three strings go to the service as given, with no client-side null or
        /// empty check, so validation and any resulting fault come from the service.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityTypeName, System.String entityId, System.String folderId)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "MoveToFolder");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                // Nothing is returned, but End is still called: it waits for completion and raises
                // any fault, so the method returns only after the service has answered the move.
                client.EndMoveToFolder(client.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null));
                // This explicit return still passes through finally, so timing, Done and
                // CloseClient run here just as on the error path.
                return;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [MoveToFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Requests that permission inheritance be turned on for one folder id. It and
        /// DisablePermissionInheritance each build their own client, so calling one after the other
        /// means two independent round trips with no shared channel.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "EnablePermissionInheritance");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                // The method returns only after End completes, so a caller that toggles
                // inheritance and then issues another request does so after the service has
                // already answered this one.
                client.EndEnablePermissionInheritance(client.BeginEnablePermissionInheritance(userContext, folderId, null, null));
                return;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [EnablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Mirror of EnablePermissionInheritance for the same folder id argument. Nothing on the
        /// client side stops a call for a folder whose inheritance is already off, so whatever
        /// happens then is decided by the service.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "DisablePermissionInheritance");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                client.EndDisablePermissionInheritance(client.BeginDisablePermissionInheritance(userContext, folderId, null, null));
                return;
            }
            catch (System.Exception ex)
            {
                // The operation name in the message is what separates this failure from the Enable
                // variant's otherwise identical log entry.
                this.log.LogError(null, ex, "[CLIENT] [DisablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Fetches default folder view data for a given account. The actionTypes array is sent
        /// exactly as it stands, so a null or empty array is neither replaced nor filtered here,
        /// and its meaning is left to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetDefaultFolderViewDataForAccount");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                // The FolderViewData produced by End is passed on without a null check or any
                // inspection.
                var result = client.EndGetDefaultFolderViewDataForAccount(client.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null));
                return result;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Account-free counterpart of GetDefaultFolderViewDataForAccount. Only the user context
        /// and actionTypes are sent, so whose default view is returned is decided on the service
        /// side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetMyDefaultFolderViewData");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                // The actionTypes array is forwarded by the same path as in the account variant,
                // with no client-side change.
                var result = client.EndGetMyDefaultFolderViewData(client.BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null));
                return result;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the default folder id for the given account as a plain string. No parsing or
        /// validation is done here, so an empty or null id from the service reaches the caller
        /// unchanged.
        /// </summary>
        public virtual System.String GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetDefaultFolderIDForAccount");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                var result = client.EndGetDefaultFolderIDForAccount(client.BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null));
                return result;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Like GetDefaultFolderIDForAccount but with no account argument, so only the user context
        /// tells the service whose default to return.
        /// </summary>
        public virtual System.String GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetMyDefaultFolderID");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                var result = client.EndGetMyDefaultFolderID(client.BeginGetMyDefaultFolderID(userContext, null, null));
                return result;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderID] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the home folder id for an account. It calls a different service operation from
        /// the default-folder lookups, so obtaining both a home and a default id takes two round
        /// trips, each with its own client.
        /// </summary>
        public virtual System.String GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetHomeFolderIDForAccount");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                var result = client.EndGetHomeFolderIDForAccount(client.BeginGetHomeFolderIDForAccount(userContext, accountId, null, null));
                return result;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Home folder lookup with no account argument, relying on the user context alone.
        /// </summary>
        public virtual System.String GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetMyHomeFolderID");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                var result = client.EndGetMyHomeFolderID(client.BeginGetMyHomeFolderID(userContext, null, null));
                return result;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetMyHomeFolderID] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sets the default folder for the user behind the context. The folderId is sent unchecked,
        /// and because the method is void, success is shown only by End returning without an
        /// exception.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "SetMyDefaultFolder");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                client.EndSetMyDefaultFolder(client.BeginSetMyDefaultFolder(userContext, folderId, null, null));
                return;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [SetMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sets an account's default folder. The arguments go to Begin in the order accountId then
        /// folderId; both are strings, so a swapped pair would still compile and be sent as is.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId, System.String folderId)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "SetAccountDefaultFolder");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                client.EndSetAccountDefaultFolder(client.BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null));
                return;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [SetAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Group version of the default folder setter, taking groupId then folderId in that order.
        /// As with the account variant, nothing on the client side tells the two string ids apart.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String groupId, System.String folderId)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "SetGroupDefaultFolder");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                client.EndSetGroupDefaultFolder(client.BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null));
                return;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [SetGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sets the portal default folder. Only a folder id is passed, so, unlike the account and
        /// group setters, no id argument selects the scope.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "SetPortalDefaultFolder");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                client.EndSetPortalDefaultFolder(client.BeginSetPortalDefaultFolder(userContext, folderId, null, null));
                return;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Clears the default folder for the user behind the context. There is no folder argument,
        /// and the request is sent even if no default is set, with the outcome left to the service.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "ClearMyDefaultFolder");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                client.EndClearMyDefaultFolder(client.BeginClearMyDefaultFolder(userContext, null, null));
                return;
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [ClearMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Clears a group's default folder by groupId, sent unchecked like the other id arguments.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String groupId)
        {
            string apiCallProfile = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "ClearGroupDefaultFolder");
            System.ServiceModel.Channels.Binding channelToUse = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            string urlToUse = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService"; ;
            ITaskTypeService client = new TaskTypeServiceWCFClient(channelToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime startTime = DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCallProfile);
                client.EndClearGroupDefaultFolder(client.BeginClearGroupDefaultFolder(userContext, groupId, null, null));
                return;
            }
            catch (System.Exception ex)
            {
                // The error line is written before the rethrow leaves the catch block.
                this.log.LogError(null, ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                // Because finally runs after the catch block and before the exception leaves the
                // method, this END line always follows any error line logged above for the same
                // call.
                this.log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallProfile);
                CloseClient(client);
            }
        }
    }
}
