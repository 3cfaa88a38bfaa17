/*
 * Wraps each operation of the IPrinterService contract in a blocking call that opens a new
 * PrinterServiceWCFClient channel every time it runs. Every method follows the same sequence. It
 * registers the call with ClientsProfiler and resolves the binding and endpoint address, using the
 * instance Binding and Url or the ServiceClientFactory defaults when those are null. It then pairs
 * the Begin and End halves of the asynchronous contract so the caller waits for the reply. Finally
 * it logs the elapsed time, marks the profiler entry done and passes the channel to CloseClient in
 * a finally block. The only state shared between calls is the optional Binding and Url, which each
 * call reads again; no channel outlives the method that created it.
 */
namespace Decisions.Tasks.Service.CMDB {
    public partial class PrinterServiceClient
    {
        
        /// <summary>
        /// Backing field for Url. While it is null, each call builds its address from
        /// ServiceClientFactory.BaseUrl instead.
        /// </summary>
        private string url;
        
        /// <summary>
        /// Backing field for Binding. While it is null, each call uses ServiceClientFactory.Binding
        /// instead.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;

        /// <summary>
        /// Endpoint override that every operation reads at call time and copies into a local before
        /// building its channel. Assigning it between calls affects only later calls, and setting
        /// it back to null restores the factory-derived default. It is virtual, so a subclass can
        /// compute the address instead of storing it.
        /// </summary>
        public virtual string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
            }
        }
        
        /// <summary>
        /// Binding override with the same rule as Url: it is read once per call, null means the
        /// factory default, and changes apply from the next call on. It is virtual, so a subclass
        /// can supply it instead.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding
        {
            get
            {
                return this.binding;
            }
            set
            {
                this.binding = value;
            }
        }

        /// <summary>
        /// Sends a user id and password to the GetSessionUserContext operation and returns the
        /// SessionUserContext the service replies with. Both strings are forwarded unchanged, with
        /// no null or empty check on this side, so any validation happens in the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // The profile id is created first so the profiler entry spans channel setup, the
            // remote call and cleanup. The interface and operation names here are string literals,
            // so renaming the contract or the operation must be mirrored by hand in every method
            // to keep profiling entries grouped correctly.
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetSessionUserContext");

            System.ServiceModel.Channels.Binding bindingLocal;
            // A null Binding falls back to the factory-wide default, read fresh on each call, so a
            // change to ServiceClientFactory.Binding reaches this client at its next call.
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            // Only null selects the default. The default is BaseUrl with "PrinterService" appended
            // directly and no separator inserted, so BaseUrl must already end with whatever
            // separator the endpoint path needs.
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            // Each call constructs its own channel from the resolved binding and address. Nothing
            // caches or pools clients here, so every method pays the cost of creating a channel.
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            // The timestamp is taken before the try, so the logged duration covers the debug log,
            // the profiler notification and the remote round trip.
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                // The bracketed "[CLIENT]" and operation tags follow the same pattern in every
                // method, so log searches can isolate one operation by its name.
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                // CallingApi marks the moment the request is about to go out, which separates
                // setup time from call time within the same profiler entry.
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // No completion callback and no state object are registered. The End call on the
                // next line is made immediately and blocks until the reply arrives, which makes
                // this asynchronous contract pair behave as a synchronous call.
                System.IAsyncResult result = client.BeginGetSessionUserContext(userId, password, null, null);
                // EndGetSessionUserContext both delivers the result and rethrows any fault raised
                // by the service or the transport. The value is evaluated before the finally block
                // runs, so the channel is handed to CloseClient only after the reply has been
                // read.
                return client.EndGetSessionUserContext(result);
            }
            catch (System.Exception e) {
                // Every exception type is logged and then rethrown with a bare throw, which keeps
                // the original stack trace; callers see the same exception they would without this
                // wrapper.
                log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally {
                // Runs on both success and failure. Elapsed seconds are rounded to two decimals,
                // so a call lasting 1.2345 s is logged as "1.23s".
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Done pairs with the CreateApiCall at the top of the method. Because it sits in
                // finally, a failed call still closes its profiler entry.
                TorveNor.ClientsProfiler.Done(profileId);
                // CloseClient receives the channel after logging and profiling, whatever the
                // outcome of the call. The local client is not used after this point.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Performs the same round trip as GetSessionUserContext but through the
        /// GetPasswordUserContext operation, returning a PasswordCredentialsUserContext. The user
        /// id and password are passed through unchecked.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetPasswordUserContext");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // Argument order follows the contract's Begin signature: userId, password, then
                // the null callback and null state.
                System.IAsyncResult result = client.BeginGetPasswordUserContext(userId, password, null, null);
                // A credential rejection surfaces here as an exception thrown by the End call, not
                // as a null return, unless the service chooses to reply with null.
                return client.EndGetPasswordUserContext(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Takes no arguments, so the guest context depends only on the service and on whichever
        /// binding and address this instance resolves to.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetGuestUserContext");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // With no operation inputs, only the callback and state slots remain, and both are
                // null.
                System.IAsyncResult result = client.BeginGetGuestUserContext(null, null);
                return client.EndGetGuestUserContext(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the boolean that EndExists yields for the given id under the supplied user
        /// context. A fault propagates as an exception rather than as false, so a false result
        /// always means the service actually answered.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "Exists");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // userContext is sent along with the id, as in every operation below that takes a
                // context.
                System.IAsyncResult result = client.BeginExists(userContext, id, null, null);
                return client.EndExists(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [Exists] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the Folder array from EndGetByFolderID exactly as received. Whether that array
        /// can be null or empty is decided by the service, and this method passes either case on.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetByFolderID");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // folderID is forwarded verbatim; no trimming or format check happens on this
                // side.
                System.IAsyncResult result = client.BeginGetByFolderID(userContext, folderID, null, null);
                return client.EndGetByFolderID(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Fetches a single Folder by id under userContext. The reply is returned as is, so a
        /// missing id yields whatever the service sends back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetByID");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult result = client.BeginGetByID(userContext, id, null, null);
                // As in the other methods, the result leaves the try block before the finally
                // block releases the channel.
                return client.EndGetByID(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends only userContext to the GetAll operation and returns the whole Folder array in one
        /// reply. No paging or filtering is done on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAll");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // GetAll has a single operation input, so only the context precedes the null
                // callback and state.
                System.IAsyncResult result = client.BeginGetAll(userContext, null, null);
                return client.EndGetAll(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Void operation. EndSave has no result but must still be called, because that is where
        /// the blocking wait ends and any service fault is rethrown. The entity is sent as passed,
        /// with no validation here.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "Save");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult result = client.BeginSave(userContext, entity, null, null);
                // Returning normally from EndSave is the only success signal this method gives its
                // caller.
                client.EndSave(result);
                return;
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [Save] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [Save] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends an id to the Delete operation. As with Save, success is indicated only by
        /// EndDelete returning without an exception.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "Delete");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult result = client.BeginDelete(userContext, id, null, null);
                // Once EndDelete has returned, the following return leaves the try so the finally
                // steps run.
                client.EndDelete(result);
                return;
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [Delete] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [Delete] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Forwards searchFor and matchType unchanged to the Search operation. How the
        /// QueryMatchType value affects matching is decided by the service, not here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "Search");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // This call carries three operation inputs, context, search text and match type,
                // in the order the contract's Begin signature declares them.
                System.IAsyncResult result = client.BeginSearch(userContext, searchFor, matchType, null, null);
                return client.EndSearch(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [Search] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [Search] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns FolderForTree entries rather than full Folder objects. The only input is the
        /// user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetMyRecentFoldersForTree");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // Like GetAll and GetMyFavorites, only the context is sent, so the result depends
                // on the user context alone.
                System.IAsyncResult result = client.BeginGetMyRecentFoldersForTree(userContext, null, null);
                return client.EndGetMyRecentFoldersForTree(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends folderId with userContext to the AddFolderToFavorites operation. It shares its
        /// argument shape with RemoveFolderFromFavorites and FolderInFavorites, and like the other
        /// void operations it signals success only by returning without throwing.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "AddFolderToFavorites");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult result = client.BeginAddFolderToFavorites(userContext, folderId, null, null);
                // The End call is still required for this void operation, because it is what waits
                // for the reply and rethrows a fault.
                client.EndAddFolderToFavorites(result);
                return;
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [AddFolderToFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// The counterpart of AddFolderToFavorites: it takes the same context and folder id and
        /// gives the same success signal.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "RemoveFolderFromFavorites");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult result = client.BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
                // A fault on removal reaches the caller as an exception, not as a silent no-op.
                client.EndRemoveFolderFromFavorites(result);
                return;
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the boolean from the FolderInFavorites operation for folderId. Callers can use
        /// it before calling AddFolderToFavorites or RemoveFolderFromFavorites, since all three
        /// take the same arguments.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "FolderInFavorites");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult result = client.BeginFolderInFavorites(userContext, folderId, null, null);
                // A transport or service failure throws instead of returning false, so false
                // always reflects a reply from the service.
                return client.EndFolderInFavorites(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the favorites as full Folder objects. GetMyFavoritesForTree below returns
        /// FolderForTree entries for the same context instead.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetMyFavorites");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult result = client.BeginGetMyFavorites(userContext, null, null);
                // The array is returned as the service sent it, with no sorting or de-duplication
                // on this side.
                return client.EndGetMyFavorites(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetMyFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// The tree-shaped variant of GetMyFavorites. It sends the same single context input but
        /// calls a different operation, which returns FolderForTree entries.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetMyFavoritesForTree");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult result = client.BeginGetMyFavoritesForTree(userContext, null, null);
                // The End call blocks until the reply arrives and rethrows any fault, like every
                // other End call in this class.
                return client.EndGetMyFavoritesForTree(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetMyFavoritesForTree] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Forwards two filter arrays, types and filterNames, together with the context in one
        /// request and returns FavoriteReturn entries. Both arrays are sent as passed, null
        /// included, so how each filter applies is up to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetMyFavoriteEntities");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                // Argument order is context, type filters, name filters, then the null callback
                // and null state.
                System.IAsyncResult result = client.BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
                return client.EndGetMyFavoriteEntities(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [GetMyFavoriteEntities] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the boolean from the RecentIsEmpty operation. Checking it lets a caller skip
        /// fetching GetMyRecentFoldersForTree, at the cost of one extra round trip with its own
        /// channel and profiler entry.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profileId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "RecentIsEmpty");

            System.ServiceModel.Channels.Binding bindingLocal;
            if ((this.Binding == null)) {
                bindingLocal = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                bindingLocal = this.Binding;
            }
            string urlLocal;
            if ((this.Url == null)) {
                urlLocal = (TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService");
            }
            else {
                urlLocal = this.Url;
            }
            IPrinterService client = new PrinterServiceWCFClient(bindingLocal, new System.ServiceModel.EndpointAddress(urlLocal));

            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(profileId);
                System.IAsyncResult result = client.BeginRecentIsEmpty(userContext, null, null);
                // As elsewhere, a failure throws rather than returning a default value, so true or
                // false always comes from the service.
                return client.EndRecentIsEmpty(result);
            }
            catch (System.Exception e) {
                log.LogError(null, e, "[CLIENT] [RecentIsEmpty] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileId);
                CloseClient(client);
            }
        }
    }
}
