/*
 * Wraps each remote operation of a contract service in a client-side call that builds a new WCF
 * channel, invokes one operation on it, and then tears the channel down. Every method follows the
 * same sequence: register a profiler task, resolve the binding and endpoint URL, create the
 * channel, log and time the call, and finally log the elapsed seconds, mark the profiler task done
 * and close the channel. The binding and URL come from the instance's Binding and Url properties,
 * or from ServiceClientFactory defaults when those are null. Exceptions from the remote call are
 * logged and rethrown unchanged, so callers see the original fault. The methods share the log
 * field, the Binding and Url properties and the factory defaults; none depends on an earlier call
 * having been made.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor.ServiceLayer.Utilities;

    public partial class ContractServiceClient {

        /// <summary>
        /// Returns the array from the remote GetMyRecentFolders operation without checking or
        /// altering it, so a null or empty result reaches the caller as the service sent it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // The task ID links the CallingApi and Done calls below. It is keyed by the contract
            // interface's full name plus the operation name, so each method passes its own
            // operation string here.
            string clientProfileTaskID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyRecentFolders");
            System.ServiceModel.Channels.Binding binding;
            // Binding and Url are read on every call, so setting either on this instance affects
            // the next call. Leaving them null falls back to the factory-wide defaults.
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                // No separator is inserted, so BaseUrl must already end with one: a BaseUrl of
                // "X/" yields "X/ContractService", while "X" would yield "XContractService".
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                serviceUrl = this.Url;
            }
            // A new channel is built for each call and closed in the finally block below. This
            // line sits outside the try, so if constructing the EndpointAddress or the client
            // throws, for example on a malformed URL, none of the error log, the END log, Done or
            // CloseClient runs for this call.
            IContractService service = new ContractServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            // Timing starts after the channel is built, so the logged duration covers the logging,
            // the profiler notification and the remote call, but not channel construction.
            DateTime date = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
                // The profiler is told the call is starting only once the channel exists,
                // immediately before the remote operation.
                TorveNor.ClientsProfiler.CallingApi(clientProfileTaskID);
                // The return value is obtained before the finally block runs, so the channel is
                // closed only after the result has been received.
                return service.GetMyRecentFolders(userContext);
            }
            catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers can still catch WCF fault and communication exceptions by their own
                // types.
                throw;
            }
            finally {
                // Runs on both success and failure. The elapsed time is rounded to two decimals
                // with Math.Round's default round-half-to-even rule, so 1.23456 seconds is logged
                // as "1.23s" and 0.125 seconds as "0.12s".
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((DateTime.Now - date).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(clientProfileTaskID);
                // Runs after Done, so the profiler task is completed before the channel is
                // released.
                CloseClient(service);
            }
        }

        /// <summary>
        /// Same flow as GetMyRecentFolders, except that the remote operation returns FolderForTree
        /// items instead of Folder items. The array reference from the service is returned as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string clientProfileTaskID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyRecentFoldersForTree");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                serviceUrl = this.Url;
            }
            // The channel is a local variable, so concurrent calls on one instance each get their
            // own channel and never share one.
            IContractService service = new ContractServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            DateTime date = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileTaskID);
                return service.GetMyRecentFoldersForTree(userContext);
            }
            catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((DateTime.Now - date).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(clientProfileTaskID);
                CloseClient(service);
            }
        }

        /// <summary>
        /// A void operation, so success is signalled only by the absence of an exception. folderId
        /// is forwarded unchecked, so a null or empty id reaches the service as given.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string clientProfileTaskID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddFolderToFavorites");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                serviceUrl = this.Url;
            }
            IContractService service = new ContractServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            DateTime date = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileTaskID);
                // No result is returned here; control falls through to the finally block, which
                // still logs the duration and closes the channel.
                service.AddFolderToFavorites(userContext, folderId);
            }
            catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [AddFolderToFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((DateTime.Now - date).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(clientProfileTaskID);
                CloseClient(service);
            }
        }

        /// <summary>
        /// Mirror of AddFolderToFavorites with the same arguments. This client keeps no local
        /// record of favourites, so calling both in sequence issues two independent remote calls,
        /// each on its own channel.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string clientProfileTaskID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "RemoveFolderFromFavorites");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                serviceUrl = this.Url;
            }
            IContractService service = new ContractServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            DateTime date = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileTaskID);
                service.RemoveFolderFromFavorites(userContext, folderId);
            }
            catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((DateTime.Now - date).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(clientProfileTaskID);
                CloseClient(service);
            }
        }

        /// <summary>
        /// The bool comes straight from the remote FolderInFavorites call. Any failure surfaces as
        /// a rethrown exception rather than as a false result.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string clientProfileTaskID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "FolderInFavorites");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                serviceUrl = this.Url;
            }
            IContractService service = new ContractServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            DateTime date = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileTaskID);
                return service.FolderInFavorites(userContext, folderId);
            }
            catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((DateTime.Now - date).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(clientProfileTaskID);
                CloseClient(service);
            }
        }

        /// <summary>
        /// Returns the remote favourites as a Folder array. Nothing here caches the list, so each
        /// call goes to the service again.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string clientProfileTaskID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyFavorites");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                serviceUrl = this.Url;
            }
            IContractService service = new ContractServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            DateTime date = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileTaskID);
                return service.GetMyFavorites(userContext);
            }
            catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetMyFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((DateTime.Now - date).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(clientProfileTaskID);
                CloseClient(service);
            }
        }

        /// <summary>
        /// Forwards name, description, parent folder id and the Contract payload to the remote
        /// Create operation and returns the string the service sends back. All five arguments pass
        /// through without validation.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Contract data) {
            string clientProfileTaskID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "Create");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                serviceUrl = this.Url;
            }
            IContractService service = new ContractServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            DateTime date = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [Create] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileTaskID);
                // The first parameter is named context here rather than userContext, but it
                // occupies the same leading position as in the other operations.
                return service.Create(context, name, description, parentFolderID, data);
            }
            catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [Create] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round((DateTime.Now - date).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(clientProfileTaskID);
                CloseClient(service);
            }
        }

        /// <summary>
        /// Returns the Contract that the remote FetchData operation produces for folderEntityID,
        /// with no local check on the reply.
        /// </summary>
        public virtual Contract FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            string clientProfileTaskID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "FetchData");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                serviceUrl = this.Url;
            }
            IContractService service = new ContractServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            DateTime date = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [FetchData] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileTaskID);
                return service.FetchData(context, folderEntityID);
            }
            catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [FetchData] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round((DateTime.Now - date).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(clientProfileTaskID);
                CloseClient(service);
            }
        }

        /// <summary>
        /// A void remote call keyed by folderEntityID. As with the other void methods, returning
        /// without an exception is the only success signal the caller gets.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            string clientProfileTaskID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DeleteFolderWithData");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                serviceUrl = this.Url;
            }
            IContractService service = new ContractServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            DateTime date = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileTaskID);
                // folderEntityID is passed through unchanged; this client does not check
                // beforehand whether the entity exists.
                service.DeleteFolderWithData(context, folderEntityID);
            }
            catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [DeleteFolderWithData] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((DateTime.Now - date).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(clientProfileTaskID);
                CloseClient(service);
            }
        }

        /// <summary>
        /// Sends the Contract payload for folderEntityID to the remote SaveFolderWithData operation
        /// and returns nothing. Failures appear only as the rethrown exception.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Contract data) {
            string clientProfileTaskID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SaveFolderWithData");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                serviceUrl = this.Url;
            }
            IContractService service = new ContractServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            DateTime date = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileTaskID);
                service.SaveFolderWithData(context, folderEntityID, data);
            }
            catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [SaveFolderWithData] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((DateTime.Now - date).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(clientProfileTaskID);
                CloseClient(service);
            }
        }

        /// <summary>
        /// Forwards the parent folder id, account email, account password and Contract to the
        /// remote CreateContract operation and returns its string result. The client alters none of
        /// the arguments.
        /// </summary>
        public virtual string CreateContract(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string accountEmail, string accountPassword, Contract contract) {
            string clientProfileTaskID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateContract");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                serviceUrl = this.Url;
            }
            IContractService service = new ContractServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            DateTime date = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [CreateContract] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileTaskID);
                return service.CreateContract(userContext, parentFolderId, accountEmail, accountPassword, contract);
            }
            catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [CreateContract] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [CreateContract] [END] : " + Math.Round((DateTime.Now - date).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(clientProfileTaskID);
                CloseClient(service);
            }
        }

        /// <summary>
        /// Looks up a Contract by the company string through the remote GetContractByCompany
        /// operation. Whatever the service returns, including null, is handed to the caller.
        /// </summary>
        public virtual Contract GetContractByCompany(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string company) {
            string clientProfileTaskID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetContractByCompany");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string serviceUrl;
            if ((this.Url == null)) {
                serviceUrl = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService");
            }
            else {
                serviceUrl = this.Url;
            }
            IContractService service = new ContractServiceWCFClient(binding, new EndpointAddress(serviceUrl));
            DateTime date = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetContractByCompany] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfileTaskID);
                return service.GetContractByCompany(userContext, company);
            }
            catch (Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetContractByCompany] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetContractByCompany] [END] : " + Math.Round((DateTime.Now - date).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(clientProfileTaskID);
                CloseClient(service);
            }
        }
        /// <summary>
        /// A single logger per instance, constructed with the string "ContractServiceClient" and
        /// used by every method here. Each message carries its "[CLIENT] [operation]" tag in the
        /// text itself, and every LogDebug and LogError call in this class passes null as its first
        /// argument.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("ContractServiceClient");
    }
}
