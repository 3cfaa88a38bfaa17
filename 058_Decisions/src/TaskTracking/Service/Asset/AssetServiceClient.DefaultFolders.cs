/*
 * Wraps the remote asset service's folder, favorites and default-folder operations as blocking
 * client calls, one public method per operation. Each method runs the same sequence. It opens a
 * profiler entry, then picks the binding and address, taking the instance value first and the
 * factory default otherwise. It then builds a fresh WCF proxy and calls the Begin/End pair back to
 * back, so the caller waits for the service's reply. Debug lines record each call with its elapsed
 * seconds, and failures are logged and rethrown unchanged. Binding and Url are read again on every
 * call, so a change to either applies from the next call on.
 */
using System;
using System.ServiceModel;
using Decisions.TaskTracking.Service.Asset;
using TorveNor.SL;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.TaskTracking.Service.Asset
{
    public partial class AssetServiceClient
    {
        /// <summary>
        /// Returns the boolean the service computes for the caller in userContext; nothing is
        /// evaluated locally. The value from EndFavoritesIsEmpty is returned from inside try, and
        /// the finally block still runs before it reaches the caller.
        /// </summary>
        public virtual bool FavoritesIsEmpty(AbstractUserContext userContext)
        {
            // The entry is keyed by the interface's full name and the operation name. The handle
            // returned here goes to CallingApi and Done below, so those three calls belong
            // together.
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "FavoritesIsEmpty");

            // Binding and Url are resolved independently, so a client may set only one of them and
            // take the factory default for the other. Only null counts as not set; an empty Url
            // string is used as it stands.
            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                // The service name is appended with no separator, so BaseUrl must already end with
                // one. A base ending in "/Services/" gives "/Services/AssetService", while a base
                // ending in "/Services" gives "/ServicesAssetService".
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            // A new proxy and endpoint address are built on every call; only the binding object
            // can be shared across calls. The EndpointAddress constructor throws on a null or
            // non-absolute URI string, and that throw happens before the try block, so neither the
            // error log nor the timing log runs for it.
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            // The clock starts after the proxy is built, so the logged duration covers the remote
            // round trip and the logging inside try, not proxy construction.
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                // Passing null for both the callback and the state, then calling End at once,
                // makes the asynchronous pair a blocking call. End waits for the reply and
                // rethrows any fault or communication error from the service.
                var result = client.BeginFavoritesIsEmpty(userContext, null, null);
                return client.EndFavoritesIsEmpty(result);
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown with a bare throw, which keeps the original
                // stack trace. Callers receive the WCF or service exception itself, not a wrapper.
                log.LogError(null, ex, "[CLIENT] [FavoritesIsEmpty] error calling");
                throw;
            }
            finally
            {
                // Runs on both success and failure. The elapsed seconds are rounded to two
                // decimals, so a call lasting 1.2349 s logs as 1.23 and one under 0.005 s logs as
                // 0.
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                // Closing the entry in finally pairs it with CreateApiCall for every call that
                // enters the try block, whether that call returned or threw.
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Asks the service to move the entity named by entityTypeName and entityId into folderId.
        /// All four arguments are forwarded with no local checks, so null or empty values reach the
        /// service as given.
        /// </summary>
        public virtual void MoveToFolder(AbstractUserContext userContext, string entityTypeName, string entityId, string folderId)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "MoveToFolder");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            // Same resolution as above: the address comes from the instance Url when it is
            // non-null, otherwise from BaseUrl plus the service name.
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
                // EndMoveToFolder returns nothing but must still be called. It waits for the move
                // to complete, and a service fault surfaces there as an exception. Without it the
                // method would return before the move finished, and failures would go unseen.
                client.EndMoveToFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [MoveToFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Sends only folderId with the user context; any change to the folder's permissions is
        /// made on the service side. The method has the same shape as DisablePermissionInheritance
        /// and differs only in the operation it invokes.
        /// </summary>
        public virtual void EnablePermissionInheritance(AbstractUserContext userContext, string folderId)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "EnablePermissionInheritance");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginEnablePermissionInheritance(userContext, folderId, null, null);
                // As in every void method here, the End call is what makes the method wait for
                // completion and report failures.
                client.EndEnablePermissionInheritance(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [EnablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                // Every log line is tagged with the operation name in brackets, so the "calling",
                // "error calling" and "[END]" lines of one call can be matched. Renaming the
                // operation means changing all three log strings and the profiler name together.
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Counterpart of EnablePermissionInheritance. Calling both for the same folder issues two
        /// independent remote calls, and this client does no ordering or locking between them.
        /// </summary>
        public virtual void DisablePermissionInheritance(AbstractUserContext userContext, string folderId)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "DisablePermissionInheritance");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginDisablePermissionInheritance(userContext, folderId, null, null);
                client.EndDisablePermissionInheritance(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [DisablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Fetches folder view data for accountId and passes actionTypes to the service. The array
        /// is sent as given, so the service decides what a null or empty array means.
        /// </summary>
        public virtual FolderViewData GetDefaultFolderViewDataForAccount(AbstractUserContext userContext, string accountId, EntityActionType[] actionTypes)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetDefaultFolderViewDataForAccount");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
                // The reply is returned without checks, so a null FolderViewData reaches the
                // caller as null.
                return client.EndGetDefaultFolderViewDataForAccount(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Same request as GetDefaultFolderViewDataForAccount but without an account id. The
        /// service receives only userContext and actionTypes and decides from those whose folder is
        /// meant.
        /// </summary>
        public virtual FolderViewData GetMyDefaultFolderViewData(AbstractUserContext userContext, EntityActionType[] actionTypes)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyDefaultFolderViewData");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
                return client.EndGetMyDefaultFolderViewData(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Returns the folder id string exactly as the service sends it. This method adds no
        /// fallback when no folder id comes back.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(AbstractUserContext userContext, string accountId)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetDefaultFolderIDForAccount");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
                // A null or empty string from the service is returned unchanged, so callers have
                // to handle both.
                return client.EndGetDefaultFolderIDForAccount(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// The account-free form of GetDefaultFolderIDForAccount; only userContext is sent.
        /// </summary>
        public virtual string GetMyDefaultFolderID(AbstractUserContext userContext)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyDefaultFolderID");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginGetMyDefaultFolderID(userContext, null, null);
                return client.EndGetMyDefaultFolderID(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Reads a folder id through a separate service operation from the default-folder lookups
        /// above. This client never compares the two ids or derives one from the other.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(AbstractUserContext userContext, string accountId)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetHomeFolderIDForAccount");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
                return client.EndGetHomeFolderIDForAccount(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// The account-free form of GetHomeFolderIDForAccount. Each call makes one remote request,
        /// and the result is not cached, so repeated calls each reach the service.
        /// </summary>
        public virtual string GetMyHomeFolderID(AbstractUserContext userContext)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetMyHomeFolderID");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginGetMyHomeFolderID(userContext, null, null);
                return client.EndGetMyHomeFolderID(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyHomeFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Sends folderId for the caller in userContext. Nothing is cached here, so any later read
        /// of a folder id is a fresh remote call and reflects whatever the service then holds.
        /// </summary>
        public virtual void SetMyDefaultFolder(AbstractUserContext userContext, string folderId)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetMyDefaultFolder");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginSetMyDefaultFolder(userContext, folderId, null, null);
                // Returns once the service has acknowledged the call. If the call fails, the
                // exception comes out of this End call and is then logged and rethrown.
                client.EndSetMyDefaultFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// The arguments go in the order accountId then folderId, matching the Begin call below.
        /// Both are strings, so passing them swapped still compiles and is not caught here.
        /// </summary>
        public virtual void SetAccountDefaultFolder(AbstractUserContext userContext, string accountId, string folderId)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetAccountDefaultFolder");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                // The argument order here must match the service contract's Begin signature; the
                // compiler cannot tell the two string ids apart.
                var result = client.BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
                client.EndSetAccountDefaultFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Takes groupId then folderId in the same order as SetAccountDefaultFolder, so the same
        /// care is needed with two same-typed string ids.
        /// </summary>
        public virtual void SetGroupDefaultFolder(AbstractUserContext userContext, string groupId, string folderId)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetGroupDefaultFolder");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
                client.EndSetGroupDefaultFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Takes only folderId and sends no account or group id, so the target of the setting comes
        /// from userContext and the operation itself on the service side.
        /// </summary>
        public virtual void SetPortalDefaultFolder(AbstractUserContext userContext, string folderId)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetPortalDefaultFolder");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                // folderId is forwarded unvalidated; an unknown or empty id is reported by the
                // service, if at all, through the exception from the End call.
                var result = client.BeginSetPortalDefaultFolder(userContext, folderId, null, null);
                client.EndSetPortalDefaultFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Takes no folder id, only the user context. It returns after the service acknowledges,
        /// and a failure arrives as the rethrown exception.
        /// </summary>
        public virtual void ClearMyDefaultFolder(AbstractUserContext userContext)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "ClearMyDefaultFolder");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginClearMyDefaultFolder(userContext, null, null);
                client.EndClearMyDefaultFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [ClearMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Clears the setting for groupId. No local check confirms that a setting existed, so
        /// clearing one that is absent is left to the service.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(AbstractUserContext userContext, string groupId)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "ClearGroupDefaultFolder");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginClearGroupDefaultFolder(userContext, groupId, null, null);
                // The void End call is kept so that the method waits for the clear to finish
                // before returning.
                client.EndClearGroupDefaultFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }

        /// <summary>
        /// Clears the setting for accountId and follows the same blocking, log-and-rethrow pattern
        /// as the other methods. A derived client can override it, like every method here, because
        /// it is virtual.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(AbstractUserContext userContext, string accountId)
        {
            string profilerEntry = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "ClearAccountDefaultFolder");

            System.ServiceModel.Channels.Binding MyBinding;
            if (this.Binding != null)
            {
                MyBinding = this.Binding;
            }
            else
            {
                MyBinding = ServiceClientFactory.Binding;
            }
            string MyUrl;
            if (this.Url != null)
            {
                MyUrl = this.Url;
            }
            else
            {
                MyUrl = ServiceClientFactory.BaseUrl + "AssetService";
            }
            IAssetService client = new AssetServiceWCFClient(MyBinding, new System.ServiceModel.EndpointAddress(MyUrl));
            DateTime startCall = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
                ClientsProfiler.CallingApi(profilerEntry);
                var result = client.BeginClearAccountDefaultFolder(userContext, accountId, null, null);
                client.EndClearAccountDefaultFolder(result);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                // The timing line is written even when the call threw, so the error line above is
                // always followed by an "[END]" line for the same operation.
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + (Math.Round((DateUtilities.Now() - startCall).TotalSeconds, 2)) + "s");
                ClientsProfiler.Done(profilerEntry);
            }
        }
    }
}
