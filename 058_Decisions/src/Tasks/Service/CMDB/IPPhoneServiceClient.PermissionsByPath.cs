/*
 * Wraps each operation of the remote IIPPhoneService contract as a synchronous method: group and
 * user listings for a folder, the permission an account or group holds on a path, and listings of
 * users and groups that hold a given permission on a path. Every method follows the same sequence.
 * It registers a profiler call, picks the binding and endpoint URL from the instance's Binding and
 * Url members or the factory defaults, creates a fresh WCF client, logs, and invokes the Begin/End
 * pair back to back. In finally it logs the elapsed seconds, marks the profiler call done and
 * closes the client. Calls share only the instance's Binding, Url, log and CloseClient members; no
 * client or result carries over from one call to the next.
 */
namespace Decisions.Tasks.Service.CMDB {
    
    #region Client Wrapper
    public partial class IPPhoneServiceClient {

        /// <summary>
        /// Fetches the Group array for folderId from the service and blocks until it arrives.
        /// userContext and folderId are sent as given, with no check made on them here. Because the
        /// method is virtual, a subclass can replace this single call without touching the others.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Registers the call with the profiler under the contract name and the operation name.
            // The returned id ties together the later CallingApi and Done calls. This happens
            // before the try, so Done in finally covers only failures that occur after the try
            // begins.
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllGroups");
            System.ServiceModel.Channels.Binding binding;
            // An instance-level Binding takes precedence, and the shared factory binding applies
            // only when it is null. The choice is made again on each call, so changing Binding
            // affects the next call without rebuilding anything.
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                // The default endpoint is built by plain concatenation with no separator, so the
                // factory BaseUrl must already end with the path delimiter: a base of "svc/" gives
                // "svc/IPPhoneService", while "svc" would give "svcIPPhoneService". A null BaseUrl
                // concatenates as an empty string, leaving just "IPPhoneService". A non-null Url
                // is used verbatim and the service name is not appended to it.
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            // A new WCF client is created for every call and closed in finally, so this method
            // keeps no channel open between calls. If the endpoint address cannot be built from
            // url, the exception escapes before the try: it is not logged here, and neither Done
            // nor CloseClient runs.
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken after the client exists, so the logged duration covers the
            // request and its logging but not client construction.
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");
                // Marks the profiler entry as in progress just before the request goes out.
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // Begin is called with no callback and no state, and the returned IAsyncResult
                // goes straight to End. The wait therefore happens on this thread, and the method
                // stays synchronous for its callers.
                System.IAsyncResult clientResult = clientObject.BeginGetAllGroups(userContext, folderId, null, null);
                // End blocks until the reply arrives and either returns the deserialised array or
                // throws the error raised by the call. Either way, finally runs before control
                // leaves.
                return clientObject.EndGetAllGroups(clientResult);
            }
            catch (System.Exception e) {
                // A failure of any exception type is logged together with the exception and then
                // rethrown.
                log.LogError(null, e, "[CLIENT] [GetAllGroups] error calling");
                // A bare throw keeps the original exception type and stack trace, so callers see
                // the service or channel exception itself rather than a wrapper.
                throw;
            }
            finally {
                // Elapsed time is logged on success and failure alike, in seconds rounded to two
                // decimals: a 1.2345-second call is written as "[CLIENT] [GetAllGroups] [END] :
                // 1.23s". The duration is computed before Done and CloseClient, so closing the
                // client is not counted.
                log.LogDebug(null, string.Concat("[CLIENT] [GetAllGroups] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                // Done runs in finally so the profiler entry opened above is closed even when the
                // call throws.
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                // CloseClient comes last, after logging and profiling, so the client is released
                // on every path that reached the try.
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Pairs with GetAllGroups: it takes the same arguments but receives group identifiers as
        /// strings instead of Group objects.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllGroupsIDs");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // folderId is forwarded unchanged. Whatever array the service returns, empty or
                // not, is passed straight back, because nothing here inspects the result.
                System.IAsyncResult clientResult = clientObject.BeginGetAllGroupsIDs(userContext, folderId, null, null);
                return clientObject.EndGetAllGroupsIDs(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsIDs] error calling");
                throw;
            }
            finally {
                // The log tag and the profiler operation name are literal strings. Renaming the
                // method without editing them would leave logs and profiling reporting the old
                // name.
                log.LogDebug(null, string.Concat("[CLIENT] [GetAllGroupsIDs] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Returns Account objects for the given folder. It is the account counterpart of
        /// GetAllGroups, with identical binding, endpoint, logging and cleanup steps.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllUsers");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllUsers] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // The contract's Begin method takes the two request values followed by the
                // callback and state slots, both left null here.
                System.IAsyncResult clientResult = clientObject.BeginGetAllUsers(userContext, folderId, null, null);
                return clientObject.EndGetAllUsers(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllUsers] error calling");
                throw;
            }
            finally {
                // string.Concat formats the rounded double with the current culture, so on some
                // systems the logged duration uses a comma as the decimal separator.
                log.LogDebug(null, string.Concat("[CLIENT] [GetAllUsers] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Returns only account identifiers for the folder; it relates to GetAllUsers as
        /// GetAllGroupsIDs relates to GetAllGroups.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllUsersIDs");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            // The client is typed as the IIPPhoneService contract, so only that contract's
            // Begin/End pairs are reachable through it, and CloseClient later receives this same
            // reference.
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                System.IAsyncResult clientResult = clientObject.BeginGetAllUsersIDs(userContext, folderId, null, null);
                return clientObject.EndGetAllUsersIDs(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllUsersIDs] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetAllUsersIDs] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Asks the service for the single FolderPermission one account holds on the folder at
        /// path. path and accountId are plain strings passed as given, so the caller must supply
        /// them in whatever form the service expects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAccountPermissionByPath");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // The argument order is userContext, path, accountId. Swapping path and accountId
                // would still compile, since both are strings.
                System.IAsyncResult clientResult = clientObject.BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
                return clientObject.EndGetAccountPermissionByPath(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAccountPermissionByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetAccountPermissionByPath] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Takes the same inputs and returns the same type as GetAccountPermissionByPath but calls
        /// the service's effective-permission operation. Any difference in the result comes from
        /// the service, because this wrapper only forwards the request.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAccountEffectivePermissionByPath");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                System.IAsyncResult clientResult = clientObject.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
                return clientObject.EndGetAccountEffectivePermissionByPath(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                throw;
            }
            finally {
                // Each wrapper opens and closes its own profiler entry, so two lookups made in
                // sequence appear as two separate entries.
                log.LogDebug(null, string.Concat("[CLIENT] [GetAccountEffectivePermissionByPath] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Group variant of GetAccountPermissionByPath: the third argument is a group id rather
        /// than an account id, and the service returns that group's FolderPermission on path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetGroupPermissionByPath");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // groupId travels in the same position that accountId occupies in the account
                // variants.
                System.IAsyncResult clientResult = clientObject.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
                return clientObject.EndGetGroupPermissionByPath(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetGroupPermissionByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetGroupPermissionByPath] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Group counterpart of GetAccountEffectivePermissionByPath, taking path and groupId and
        /// returning one FolderPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetGroupEffectivePermissionByPath");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            // A client is still built for each call even when several permission lookups run back
            // to back, so each lookup pays the channel setup on its own.
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                System.IAsyncResult clientResult = clientObject.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
                return clientObject.EndGetGroupEffectivePermissionByPath(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetGroupEffectivePermissionByPath] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Lists the accounts the service reports as holding the given permission on path.
        /// permission is a FolderPermission value sent in the request, so it acts as the service's
        /// filter and is not checked locally.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllUsersWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // permission goes out in the third position, and the caller's value is sent
                // without being altered or validated.
                System.IAsyncResult clientResult = clientObject.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
                return clientObject.EndGetAllUsersWithAccessByPath(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetAllUsersWithAccessByPath] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Id-only form of GetAllUsersWithAccessByPath, taking the same path and permission filter.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllUsersIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                System.IAsyncResult clientResult = clientObject.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
                // The string array comes back exactly as the service produced it, with no
                // de-duplication or sorting applied here.
                return clientObject.EndGetAllUsersIDsWithAccessByPath(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Effective-permission form of GetAllUsersWithAccessByPath, returning Account objects; the
        /// path and the permission filter are forwarded unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllEffectiveUsersWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                System.IAsyncResult clientResult = clientObject.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
                return clientObject.EndGetAllEffectiveUsersWithAccessByPath(clientResult);
            }
            catch (System.Exception e) {
                // The error entry is written before the END entry in finally, so a failed call
                // logs the calling, error and END lines in that order.
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Id-only form of GetAllEffectiveUsersWithAccessByPath, returning string identifiers for
        /// the same path and permission.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllEffectiveUsersIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                System.IAsyncResult clientResult = clientObject.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
                return clientObject.EndGetAllEffectiveUsersIDsWithAccessByPath(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Takes only a path, with no permission filter, and returns the Account objects the
        /// service counts as effective users of that path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllEffectiveUsersByPath");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // With just two request values, the null callback and state follow directly after
                // path in the Begin call.
                System.IAsyncResult clientResult = clientObject.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
                return clientObject.EndGetAllEffectiveUsersByPath(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetAllEffectiveUsersByPath] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Id-only form of GetAllEffectiveUsersByPath, again with no permission argument.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllEffectiveUsersIDsByPath");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                System.IAsyncResult clientResult = clientObject.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
                return clientObject.EndGetAllEffectiveUsersIDsByPath(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Group form of GetAllUsersWithAccessByPath, returning the Group objects the service
        /// reports as holding permission on path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllGroupsWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                // userContext, path and permission are passed in the same order as in the
                // user-listing wrappers, so the two families can be swapped at a call site without
                // reordering arguments.
                System.IAsyncResult clientResult = clientObject.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
                return clientObject.EndGetAllGroupsWithAccessByPath(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                CloseClient(clientObject);
            }
        }

        /// <summary>
        /// Id-only form of GetAllGroupsWithAccessByPath; it repeats the shared sequence unchanged.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string apiCallGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IIPPhoneService","GetAllGroupsIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding binding;
            if((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "IPPhoneService");
            }
            else {
                url = this.Url;
            }
            IIPPhoneService clientObject = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime overallStart = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallGuid);
                System.IAsyncResult clientResult = clientObject.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
                return clientObject.EndGetAllGroupsIDsWithAccessByPath(clientResult);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - overallStart).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCallGuid);
                // As in every wrapper here, CloseClient runs last in finally, after the END log
                // and Done, however the call ended.
                CloseClient(clientObject);
            }
        }
    }
    #endregion
}
