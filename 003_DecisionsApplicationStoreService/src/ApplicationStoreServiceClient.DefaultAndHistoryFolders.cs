namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor;
    
    
    /// <summary>
    ///<para>
    ///Client interface for ApplicationStoreService.<br></br><br></br>
    ///Name Space: Decisions.ApplicationStore.Service.AppStore<br></br>
    ///Assembly: ApplicationStore<br></br>
    ///URI: DaltaBex/ApplicationStoreService.svc
    ///<br></br><br></br>
    ///     Contains all the methods necessary for working with the folders in the Application Store.<br /> This service class has the same interface on the web and in the server side.<para />
    ///</para>
    ///</summary>
    public partial class ApplicationStoreServiceClient {
        private static void CloseClient(object client) {
            var communicationObject = client as ICommunicationObject;
            if (communicationObject == null) {
                return;
            }
            try {
                if (communicationObject.State == CommunicationState.Faulted) {
                    communicationObject.Abort();
                }
                else {
                    communicationObject.Close();
                }
            } catch (Exception) {
                communicationObject.Abort();
            }
        }
        #region Wrapper Methods
            #region GetHomeFolderIDForAccount
                   /// <summary>
        /// <para>
        /// Returns the string Folder ID for the HomeFolder that the Account was set to.
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="accountId" type="string">
        ///     <para>
        ///     The unique Id of the given account.
        ///     </para>
        /// </param>
        /// <returns>
        ///     <para>
        ///     Returns the string Folder ID for the HomeFolder that account was set to, if the specified account is not disabled.
        ///
        ///     </para>
        /// </returns>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            // The profile handle is made before the try block, so the finally block below can pass
            // the same handle to Done whether the remote call returns or throws.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetHomeFolderIDForAccount");
            Binding binding;
            // An explicit Binding on this instance takes priority. Only when it is null does the
            // shared ServiceClientFactory binding apply, so one instance can be pointed at a
            // different transport without changing the others.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            // A new WCF client is built on every call from the binding and address resolved above.
            // Changing Binding or Url between calls therefore takes effect on the next call.
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            // The start time is taken after the client is built, so the logged duration covers
            // only the logging, the profiler notice and the remote call.
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // The account's home folder ID comes back as given by the service. This wrapper
                // does not check or change it.
                return serviceProxy.GetHomeFolderIDForAccount(userContext, accountId);
            } catch (Exception e) {
                // The error is logged with the exception, then rethrown with a bare throw so the
                // caller sees the original exception type and stack trace.
                log.LogError(null, e, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                throw ;
            } finally {
                // The duration is rounded to two decimals. For example, 1.2371 s is logged as
                // "1.24s" and 0.004 s as "0s". It runs on both success and failure, so every call
                // gets an [END] line.
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                // Done is called from finally so the profiler entry opened by CreateApiCall is
                // closed even when the remote call throws.
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region GetMyHomeFolderID
                   /// <summary>
        /// <para>
        /// Returns the string Folder ID for the HomeFolder that the User Account was set to.
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <returns>
        ///     <para>
        ///     Returns the string Folder ID for the HomeFolder that the current User Account was set to.
        ///
        ///     </para>
        /// </returns>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Every wrapper in this class repeats the same shape: profile handle, binding and URL
            // resolution, a fresh client, a timed call, error logging with rethrow, and closing in
            // finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyHomeFolderID");
            Binding binding;
            // This uses the same fallback as the other wrappers: the instance Binding if set,
            // otherwise the factory binding.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // This uses the same fallback as the other wrappers: the instance Url if set,
            // otherwise the factory base URL plus the service name.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // The only argument is the user context, so whose home folder is returned depends
                // on the context the caller passes.
                return serviceProxy.GetMyHomeFolderID(userContext);
            } catch (Exception e) {
                // The exception is logged before it is rethrown, so a failure shows up in the log
                // even if the caller swallows it.
                log.LogError(null, e, "[CLIENT] [GetMyHomeFolderID] error calling");
                throw ;
            } finally {
                // The timing line is written in finally, so a failed call still logs how long it
                // took before failing.
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region SetMyDefaultFolder
                   /// <summary>
        /// <para>
        /// Sets current user's HomeFolder.
        /// This will change what folder is displayed when the current user opens Application Store.
        ///
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="folderId" type="string">
        ///     <para>
        ///     The unique Id of the given folder.
        ///     </para>
        /// </param>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // The profiler handle is created here and released in finally. These two calls must
            // stay paired.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetMyDefaultFolder");
            Binding binding;
            // Binding falls back to the factory default when none is set on this instance.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // With no Url set, the service name is appended to the factory base URL.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // This returns nothing. Success is signalled only by the absence of an exception.
                serviceProxy.SetMyDefaultFolder(userContext, folderId);
            } catch (Exception e) {
                // The original exception is rethrown unchanged after logging.
                log.LogError(null, e, "[CLIENT] [SetMyDefaultFolder] error calling");
                throw ;
            } finally {
                // This runs on both success and failure, with the elapsed seconds rounded to two
                // places.
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region SetAccountDefaultFolder
                   /// <summary>
        /// <para>
        /// Sets Account's HomeFolder based on accountId.
        /// This will change what folder is displayed when the associated user account opens Application Store.
        ///
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="accountId" type="string">
        ///     <para>
        ///     The unique Id of the given account.
        ///     </para>
        /// </param>
        /// <param name="folderId" type="string">
        ///     <para>
        ///     The unique Id of the given folder.
        ///     </para>
        /// </param>
        /// <remarks>
        /// <b>Folder object return example / accountId / groupId:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            // The profiler handle is opened before any setup, so setup failures happen outside the
            // try block.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetAccountDefaultFolder");
            Binding binding;
            // An instance-level Binding overrides the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The factory base URL plus "ApplicationStoreService" is used when no Url is set.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // Both IDs are passed to the service as given. No null or empty check is made
                // here.
                serviceProxy.SetAccountDefaultFolder(userContext, accountId, folderId);
            } catch (Exception e) {
                // The error is logged, then rethrown without wrapping.
                log.LogError(null, e, "[CLIENT] [SetAccountDefaultFolder] error calling");
                throw ;
            } finally {
                // The elapsed time is logged whether or not the call succeeded.
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region SetGroupDefaultFolder
                   /// <summary>
        /// <para>
        /// Sets Group's HomeFolder based on groupId.
        /// This will change what folder is displayed when any members of the associated group opens Application Store.
        ///
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="groupId" type="string">
        ///     <para>
        ///     The unique Id of the given group.
        ///     </para>
        /// </param>
        /// <param name="folderId" type="string">
        ///     <para>
        ///     The unique Id of the given folder.
        ///     </para>
        /// </param>
        /// <remarks>
        /// <b>Folder object return example / accountId / groupId:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            // The profiler handle is created for SetGroupDefaultFolder and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetGroupDefaultFolder");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // The group and folder IDs are forwarded unchanged. Any validation happens in the
                // service.
                serviceProxy.SetGroupDefaultFolder(userContext, groupId, folderId);
            } catch (Exception e) {
                // The error is logged with the exception and rethrown as is.
                log.LogError(null, e, "[CLIENT] [SetGroupDefaultFolder] error calling");
                throw ;
            } finally {
                // The [END] line with the rounded duration is always written.
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region SetPortalDefaultFolder
                   /// <summary>
        /// <para>
        /// Sets global Application Store's HomeFolder to the folder with the passed Id.
        /// This will change what folder is displayed to end users when they open Application Store if their user, group, and account folders weren't set.
        ///
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="folderId" type="string">
        ///     <para>
        ///     The unique Id of the given folder.
        ///     </para>
        /// </param>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // The profiler handle is created for SetPortalDefaultFolder and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetPortalDefaultFolder");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // Only the folder ID is sent. No user, group or account is named, so the setting
                // is portal-wide.
                serviceProxy.SetPortalDefaultFolder(userContext, folderId);
            } catch (Exception e) {
                // The error is logged, then the same exception is rethrown.
                log.LogError(null, e, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw ;
            } finally {
                // The duration is logged on both paths, rounded to two decimals.
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region ClearMyDefaultFolder
                   /// <summary>
        /// <para>
        /// Sets current user's HomeFolder to null.
        /// This will change what folder is displayed when the current user opens Application Store.
        ///
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // The profiler handle is created for ClearMyDefaultFolder and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ClearMyDefaultFolder");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // Only the user context is sent. The folder to clear is the one tied to that
                // context.
                serviceProxy.ClearMyDefaultFolder(userContext);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [ClearMyDefaultFolder] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region ClearGroupDefaultFolder
                   /// <summary>
        /// <para>
        /// Sets Group's HomeFolder based on groupId to Null.
        /// This will change what folder is displayed when any members of the associated group opens Application Store.
        ///
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="groupId" type="string">
        ///     <para>
        ///     The unique Id of the given group.
        ///     </para>
        /// </param>
        /// <remarks>
        /// <b>Folder object return example / accountId / groupId:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            // The profiler handle is created for ClearGroupDefaultFolder and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ClearGroupDefaultFolder");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // The group ID is forwarded as given.
                serviceProxy.ClearGroupDefaultFolder(userContext, groupId);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region ClearAccountDefaultFolder
                   /// <summary>
        /// <para>
        /// Sets Account's HomeFolder based on accountId to null.
        /// This will change what folder is displayed when any users in the associated account opens Application Store.
        ///
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="accountId" type="string">
        ///     <para>
        ///     The unique Id of the given account.
        ///     </para>
        /// </param>
        /// <remarks>
        /// <b>Folder object return example / accountId / groupId:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            // The profiler handle is created for ClearAccountDefaultFolder and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ClearAccountDefaultFolder");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // The account ID is forwarded as given.
                serviceProxy.ClearAccountDefaultFolder(userContext, accountId);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [ClearAccountDefaultFolder] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region SetNameAndDescription
                   /// <summary>
        /// <para>
        /// Sets the provided name and description to the given folder.
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="folderId" type="string">
        ///     <para>
        ///     The unique Id of the given folder.
        ///     </para>
        /// </param>
        /// <param name="name" type="string">
        ///     <para>
        ///     The name of the given folder.
        ///     </para>
        /// </param>
        /// <param name="description" type="string">
        ///     <para>
        ///     The description of the given folder.
        ///     </para>
        /// </param>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            // The profiler handle is created for SetNameAndDescription and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetNameAndDescription");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // Name and description are sent together in one call, and both are passed through
                // exactly as the caller gave them.
                serviceProxy.SetNameAndDescription(userContext, folderId, name, description);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [SetNameAndDescription] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region SearchForActionsForAnyEntity
                   /// <summary>
        /// <para>
        /// Returns a list of actions that have any of the specified strings within their Display names.
        ///
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="actionTypes" type="TorveNor.ServiceLayer.Actions.EntityActionType[]">
        ///     <para>
        ///     An array of action types that the caller wants to filter the result by.
        ///     <br />For example, the caller could specify an array containing the EntityActionType.ListedAction;
        ///     This array can be empty or null if the caller doesn't want to filter the actions by type.
        ///
        ///     </para>
        /// </param>
        /// <param name="typeName" type="string">
        ///     <para>
        ///     The program type name of the entity. For example "FlowStore".
        ///
        ///     </para>
        /// </param>
        /// <param name="entityID" type="string">
        ///     <para>
        ///     The ID of the entity for which the actions are listed for.
        ///
        ///     </para>
        /// </param>
        /// <param name="searchActionText" type="string[]">
        ///     <para>
        ///     An array of strings containing the keywords to look for.
        ///     <br />Each of the string in this array will be seperated by whitespaces before comparison.
        ///     <br />For example using {"Execute", "Load"} would return both "Execute" and "Load balance" description
        ///     <br />However "long ExecutionTime" is not similar to either of the strings in the above example.
        ///
        ///     </para>
        /// </param>
        /// <param name="searchType" type="TorveNor.ServiceLayer.Actions.ActionSearchType">
        ///     <para>
        ///
        ///     This is an ActionSearchType that can be specified to return All or Any of the search result.
        ///     For example
        ///     <br />Suppose you had 2 different actions that contained "execute" in its text.
        ///     <br />1. "execute flows"
        ///     <br />2. "flow executed successfully"
        ///
        ///     <br />Suppose the searchText had ("execute") as its string text , in this scenario the search result will either be
        ///     <br />1 and 2 or only one of them depending on the searchType specified.
        ///     <br />1. ActionSearchType.All Result = [1,2]
        ///     <br />2. ActionSearchType.Any Result = [ 1 |or| 2 ]
        ///
        ///     </para>
        /// </param>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            // The profiler handle is created for SearchForActionsForAnyEntity and closed in
            // finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchForActionsForAnyEntity");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // All six arguments, including possibly null or empty actionTypes and
                // searchActionText arrays, are forwarded untouched. How empty filters are treated
                // is decided by the service.
                return serviceProxy.SearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region GetDescriptionAndActionsForAnyEntity
                   /// <summary>
        /// <para>
        /// Returns the description and actions for any type of entity given a specific entity ID.
        ///
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="actionTypes" type="TorveNor.ServiceLayer.Actions.EntityActionType[]">
        ///     <para>
        ///     An array of action types that the caller wants to filter the result by.
        ///     <br />For example, the caller could specify an array containing the EntityActionType.ListedAction;
        ///     This array can be empty or null if the caller doesn't want to filter the actions by type.
        ///
        ///     </para>
        /// </param>
        /// <param name="typeName" type="string">
        ///     <para>
        ///     The program type name of the entity. For example "FlowStore".
        ///
        ///     </para>
        /// </param>
        /// <param name="entityID" type="string">
        ///     <para>
        ///     The ID of the entity for which the description and actions are listed for.
        ///
        ///     </para>
        /// </param>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            // The profiler handle is created for GetDescriptionAndActionsForAnyEntity and closed
            // in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDescriptionAndActionsForAnyEntity");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // The description and the actions come back together in one result object from a
                // single remote call.
                return serviceProxy.GetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region GetFolderUrl
                   /// <summary>
        /// <para>
        /// Returns the relative URL that directly represent the folder in the Application Store section of the website.
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="folderId" type="string">
        ///     <para>
        ///     The Id of the given folder.
        ///
        ///     </para>
        /// </param>
        /// <returns>
        ///     <para>
        ///     A http link to represent the given folder, this can be used for navigating or bookmarking quickly.
        ///
        ///     </para>
        /// </returns>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // The profiler handle is created for GetFolderUrl and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderUrl");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // This is the address of the service endpoint, not the folder link the method returns.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // The folder link is built by the service. This wrapper adds no base address to
                // it.
                return serviceProxy.GetFolderUrl(userContext, folderId);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [GetFolderUrl] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region GetHistoryFolderId
                   /// <summary>
        /// <para>
        /// Returns the stored history folder Id, or null if it is not set.
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="entityId" type="string">
        ///     <para>
        ///     The unique Id of the given entity.
        ///
        ///     </para>
        /// </param>
        /// <param name="entityTypeName" type="string">
        ///     <para>
        ///     The unique type name of the given entity.
        ///
        ///     </para>
        /// </param>
        /// <returns>
        ///     <para>
        ///     Returns the stored history folder Id associated with the entity, null if nothing is set.
        ///
        ///     </para>
        /// </returns>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            // The profiler handle is created for GetHistoryFolderId and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetHistoryFolderId");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // A null result is passed straight back to the caller. Callers must handle it.
                return serviceProxy.GetHistoryFolderId(userContext, entityId, entityTypeName);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [GetHistoryFolderId] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region HasHistoryFolder
                   /// <summary>
        /// <para>
        /// Returns true if history folder Id is set, false otherwise.
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="entityId" type="string">
        ///     <para>
        ///     The unique Id of the given entity.
        ///
        ///     </para>
        /// </param>
        /// <param name="entityTypeName" type="string">
        ///     <para>
        ///     The unique type name of the given entity.
        ///
        ///     </para>
        /// </param>
        /// <returns>
        ///     <para>
        ///     Returns true if history folder Id is set, false otherwise.
        ///
        ///     </para>
        /// </returns>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            // The profiler handle is created for HasHistoryFolder and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "HasHistoryFolder");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // This is a separate remote call from GetHistoryFolderId. Calling both means two
                // round trips.
                return serviceProxy.HasHistoryFolder(userContext, entityId, entityTypeName);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [HasHistoryFolder] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region CreateHistoryFolder
                   /// <summary>
        /// <para>
        /// Creates a history folder with the given behavior.
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="entityId" type="string">
        ///     <para>
        ///     The unique Id of the given entity.
        ///
        ///     </para>
        /// </param>
        /// <param name="entityTypeName" type="string">
        ///     <para>
        ///     The unique type name of the given entity.
        ///
        ///     </para>
        /// </param>
        /// <param name="folderBehaviorType" type="string">
        ///     <para>
        ///     A string of the type name of the Folder Behavior to set.
        ///
        ///     </para>
        /// </param>
        /// <returns>
        ///     <para>
        ///     Returns the folder Id of the history folder after its creation.
        ///
        ///     </para>
        /// </returns>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            // The profiler handle is created for CreateHistoryFolder and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateHistoryFolder");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // The behavior is passed as a type-name string, so a mistyped name is not caught
                // here and surfaces only from the service.
                return serviceProxy.CreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [CreateHistoryFolder] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region CreateDefaultHistoryFolder
                   /// <summary>
        /// <para>
        /// Creates a history folder with the default behavior.
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="entityId" type="string">
        ///     <para>
        ///     The unique Id of the given entity.
        ///
        ///     </para>
        /// </param>
        /// <param name="entityTypeName" type="string">
        ///     <para>
        ///     The unique type name of the given entity.
        ///
        ///     </para>
        /// </param>
        /// <returns>
        ///     <para>
        ///     Returns the folder Id of the history folder after its creation.
        ///
        ///     </para>
        /// </returns>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            // The profiler handle is created for CreateDefaultHistoryFolder and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateDefaultHistoryFolder");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // No behavior argument is sent. The service picks the default.
                return serviceProxy.CreateDefaultHistoryFolder(userContext, entityId, entityTypeName);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region CreateHistoryFolderWithId
                   /// <summary>
        /// <para>
        /// Creates a history folder with the given behavior and Id.
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="entityId" type="string">
        ///     <para>
        ///     The unique Id of the given entity.
        ///
        ///     </para>
        /// </param>
        /// <param name="historyFolderId" type="string">
        ///     <para>
        ///     The unique Id of the created history folder.
        ///
        ///     </para>
        /// </param>
        /// <param name="entityTypeName" type="string">
        ///     <para>
        ///     The unique type name of the given entity.
        ///
        ///     </para>
        /// </param>
        /// <param name="folderBehaviorType" type="string">
        ///     <para>
        ///     A string of the type name of the Folder Behavior to set.
        ///
        ///     </para>
        /// </param>
        /// <returns>
        ///     <para>
        ///     Returns the folder Id of the history folder after its creation.
        ///
        ///     </para>
        /// </returns>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            // The profiler handle is created for CreateHistoryFolderWithId and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateHistoryFolderWithId");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // The arguments follow the service order (entityId, historyFolderId,
                // entityTypeName, folderBehaviorType). Swapping the two middle strings would still
                // compile.
                return serviceProxy.CreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [CreateHistoryFolderWithId] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
            #region GetFoldersByBehaviorType
                   /// <summary>
        /// <para>
        /// Gets sub folders of a parent folder that has the given behavior.
        ///
        /// </para>
        /// </summary>
        /// <param name="userContext" type="TorveNor.ServiceLayer.Utilities.AbstractUserContext">
        ///     <para>
        ///     The current user context.
        ///     </para>
        /// </param>
        /// <param name="parentFolderId" type="string">
        ///     <para>
        ///     The Id of the parent folder.
        ///
        ///     </para>
        /// </param>
        /// <param name="folderBehaviorTypeName" type="string">
        ///     <para>
        ///     The folder behavior type used to filter the list.
        ///
        ///     </para>
        /// </param>
        /// <returns>
        ///     <para>
        ///     Returns an array of folders.
        ///
        ///     </para>
        /// </returns>
        /// <remarks>
        /// <b>Folder object return example:</b><br /><code>
        /// </code>
        /// </remarks>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            // The profiler handle is created for GetFoldersByBehaviorType and closed in finally.
            var profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFoldersByBehaviorType");
            Binding binding;
            // An instance-level Binding takes priority over the factory default.
            if (Binding == null) {
                binding = ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            String url;
            // The URL falls back to the factory base plus the service name when Url is null.
            if (Url == null) {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            else {
                url = Url;
            }
            var serviceProxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
            var timeStarted = System.DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // The folder array is returned exactly as the service sends it.
                return serviceProxy.GetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName);
            } catch (Exception e) {
                // The error is logged, then rethrown unchanged.
                log.LogError(null, e, "[CLIENT] [GetFoldersByBehaviorType] error calling");
                throw ;
            } finally {
                // The [END] timing line is always written.
                log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((System.DateTime.Now - timeStarted).TotalSeconds, 2) + "s");
                CloseClient(serviceProxy);
                TorveNor.ClientsProfiler.Done(profileName);
            }
        } 
            #endregion
        #endregion

    }
}
