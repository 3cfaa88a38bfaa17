/*
 * Exposes the asset and folder operations of an IAssetService endpoint through a WCF ClientBase,
 * in two layers. Explicit interface members forward each Begin/End pair straight to base.Channel,
 * the channel object that CreateChannel builds, so a caller holding an IAssetService reference
 * starts an operation with BeginX and must later finish it with EndX on the same IAsyncResult. The
 * public virtual methods further down turn those pairs into blocking calls by casting this to the
 * interface, calling BeginX with no callback or state, and calling EndX at once. OpenAsync and
 * CloseAsync run the channel's open and close through ClientBase.InvokeAsync, caching their three
 * delegates in fields on first use and passing the outcome on through y and z when those are set.
 */
namespace Decisions.TaskTracking.Service.Asset {
    using System;
    
    
    public partial class AssetServiceWCFClient : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Asset.IAssetService>, Decisions.TaskTracking.Service.Asset.IAssetService {
        
        /// <summary>
        /// Explicit implementation, reachable only through an IAssetService reference. It finishes
        /// a call started by BeginGetComputerTypes, so result must be the IAsyncResult that Begin
        /// returned on this same client. In the Begin/End pattern the service fault or transport
        /// error of the call is thrown here, not at Begin, so skipping End loses both the array and
        /// any error.
        /// </summary>
        Decisions.Tasks.Service.CMDB.ComputerType[] Decisions.TaskTracking.Service.Asset.IAssetService.EndGetComputerTypes(System.IAsyncResult result) {
            return base.Channel.EndGetComputerTypes(result);
        }
        
        /// <summary>
        /// Starts the by-name computer type lookup on the channel and returns without waiting. The
        /// callback runs when the reply is in, and asyncState comes back as result.AsyncState,
        /// which lets one callback tell several lookups apart. Matching this call with
        /// EndGetComputerTypeByName is left to the caller.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginGetComputerTypeByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string computerTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetComputerTypeByName(userContext, computerTypeName, callback, asyncState);
        }

        /// <summary>
        /// Waits for the reply if it has not yet arrived, then returns the single ComputerType the
        /// channel produced for the matching Begin call. Passing an IAsyncResult from a different
        /// operation is not a valid pairing.
        /// </summary>
        Decisions.Tasks.Service.CMDB.ComputerType Decisions.TaskTracking.Service.Asset.IAssetService.EndGetComputerTypeByName(System.IAsyncResult result) {
            return base.Channel.EndGetComputerTypeByName(result);
        }
        
        /// <summary>
        /// Same shape as the computer type lookup: the name string and user context go to the
        /// channel unchanged, and nothing is checked or trimmed on the client side, so an empty or
        /// null name reaches the service as it is.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginGetManufacturerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string manufacturerName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetManufacturerByName(userContext, manufacturerName, callback, asyncState);
        }

        /// <summary>
        /// Ends the manufacturer lookup; the value returned is whatever the channel deserialized
        /// from the reply.
        /// </summary>
        Decisions.Tasks.Service.CMDB.Manufacturer Decisions.TaskTracking.Service.Asset.IAssetService.EndGetManufacturerByName(System.IAsyncResult result) {
            return base.Channel.EndGetManufacturerByName(result);
        }
        
        /// <summary>
        /// Contract lookup by name. Like every Begin member here, it is a one-line pass-through, so
        /// argument rules live with the service, not in this client.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginGetContractByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContractByName(userContext, contractName, callback, asyncState);
        }

        Decisions.Tasks.Service.CMDB.Contract Decisions.TaskTracking.Service.Asset.IAssetService.EndGetContractByName(System.IAsyncResult result) {
            return base.Channel.EndGetContractByName(result);
        }
        
        /// <summary>
        /// Department lookup by name; paired with EndGetDepartmentByName below.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginGetDepartmentByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string departmentName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDepartmentByName(userContext, departmentName, callback, asyncState);
        }

        Decisions.Tasks.Service.CMDB.Department Decisions.TaskTracking.Service.Asset.IAssetService.EndGetDepartmentByName(System.IAsyncResult result) {
            return base.Channel.EndGetDepartmentByName(result);
        }
        
        /// <summary>
        /// Lease lookup by name; the returned IAsyncResult is the only handle for ending this call.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginGetLeaseByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string leaseName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLeaseByName(userContext, leaseName, callback, asyncState);
        }

        Decisions.Tasks.Service.CMDB.Lease Decisions.TaskTracking.Service.Asset.IAssetService.EndGetLeaseByName(System.IAsyncResult result) {
            return base.Channel.EndGetLeaseByName(result);
        }
        
        /// <summary>
        /// Takes no key besides the user context, so which assets count as "mine" is decided from
        /// that context on the far side of the channel.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginGetMyAssets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyAssets(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns the AssetData array from the channel as is; an empty array and null are both
        /// possible outcomes of the reply and callers should allow for either.
        /// </summary>
        Decisions.TaskTracking.Service.Asset.AssetData[] Decisions.TaskTracking.Service.Asset.IAssetService.EndGetMyAssets(System.IAsyncResult result) {
            return base.Channel.EndGetMyAssets(result);
        }
        
        /// <summary>
        /// Starts the per-user computer query; only the user context is sent.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginGetMyComputers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyComputers(userContext, callback, asyncState);
        }

        Decisions.Tasks.Service.CMDB.Computer[] Decisions.TaskTracking.Service.Asset.IAssetService.EndGetMyComputers(System.IAsyncResult result) {
            return base.Channel.EndGetMyComputers(result);
        }
        
        /// <summary>
        /// Asset lookup keyed by agentId rather than by name; the id string is sent unchanged.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginGetAssetByAgentId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string agentId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAssetByAgentId(userContext, agentId, callback, asyncState);
        }

        /// <summary>
        /// Returns one AssetData, not an array, for the agent id given at Begin.
        /// </summary>
        Decisions.TaskTracking.Service.Asset.AssetData Decisions.TaskTracking.Service.Asset.IAssetService.EndGetAssetByAgentId(System.IAsyncResult result) {
            return base.Channel.EndGetAssetByAgentId(result);
        }
        
        /// <summary>
        /// Peripheral query for the current context; results come back typed as the abstract
        /// peripheral base type, so callers inspect the concrete type of each element.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginGetMyPeripherals(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyPeripherals(userContext, callback, asyncState);
        }

        Decisions.Tasks.Service.CMDB.AbstractPeripheralItem[] Decisions.TaskTracking.Service.Asset.IAssetService.EndGetMyPeripherals(System.IAsyncResult result) {
            return base.Channel.EndGetMyPeripherals(result);
        }
        
        /// <summary>
        /// Office equipment query for the current context, following the same Begin/End flow as the
        /// peripheral query.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginGetMyOfficeEquipment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyOfficeEquipment(userContext, callback, asyncState);
        }

        /// <summary>
        /// Elements are typed as the abstract office equipment base; concrete subtypes come from
        /// what the reply carries.
        /// </summary>
        Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem[] Decisions.TaskTracking.Service.Asset.IAssetService.EndGetMyOfficeEquipment(System.IAsyncResult result) {
            return base.Channel.EndGetMyOfficeEquipment(result);
        }
        
        /// <summary>
        /// Sends the asset id before the task id; both are plain strings, so swapping them compiles
        /// and only the service can notice.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginAssociateTaskToAsset(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetId, string taskId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAssociateTaskToAsset(userContext, assetId, taskId, callback, asyncState);
        }

        /// <summary>
        /// Returns nothing, yet it still has to be called: it is where a failed association is
        /// thrown, and where the client learns the call has ended.
        /// </summary>
        void Decisions.TaskTracking.Service.Asset.IAssetService.EndAssociateTaskToAsset(System.IAsyncResult result) {
            base.Channel.EndAssociateTaskToAsset(result);
        }
        
        /// <summary>
        /// Asks for every asset visible to the given context; no paging arguments exist, so the
        /// whole set travels in one reply.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginGetAllAssets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllAssets(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns the full array produced by BeginGetAllAssets.
        /// </summary>
        Decisions.TaskTracking.Service.Asset.AssetData[] Decisions.TaskTracking.Service.Asset.IAssetService.EndGetAllAssets(System.IAsyncResult result) {
            return base.Channel.EndGetAllAssets(result);
        }
        
        /// <summary>
        /// Starts network discovery with the given settings object; the client returns at once and
        /// any result of the discovery is not part of this pair.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginDiscoverAssetsOnNetwork(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.Asset.DiscoverySettings discoverySettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDiscoverAssetsOnNetwork(userContext, discoverySettings, callback, asyncState);
        }

        /// <summary>
        /// Void end of discovery: waits for the service to acknowledge and rethrows its fault, if
        /// any.
        /// </summary>
        void Decisions.TaskTracking.Service.Asset.IAssetService.EndDiscoverAssetsOnNetwork(System.IAsyncResult result) {
            base.Channel.EndDiscoverAssetsOnNetwork(result);
        }
        
        /// <summary>
        /// Sends a new Manufacturer to be created. The parameter is spelled usercontext here but
        /// carries the same context type as the other members.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginCreateManufacturer(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, Decisions.Tasks.Service.CMDB.Manufacturer newManufacturer, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateManufacturer(usercontext, newManufacturer, callback, asyncState);
        }

        /// <summary>
        /// Void end of manufacturer creation; a creation refused by the service shows up as an
        /// exception here.
        /// </summary>
        void Decisions.TaskTracking.Service.Asset.IAssetService.EndCreateManufacturer(System.IAsyncResult result) {
            base.Channel.EndCreateManufacturer(result);
        }
        
        /// <summary>
        /// Creates an asset under a caller-chosen id, with name, description, parent folder id and
        /// data sent together in one request; the argument order must match the interface exactly,
        /// since four of the values are strings.
        /// </summary>
        System.IAsyncResult Decisions.TaskTracking.Service.Asset.IAssetService.BeginCreateAssetWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, string id, string name, string description, string parentFolderID, Decisions.TaskTracking.Service.Asset.AssetData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAssetWithId(usercontext, id, name, description, parentFolderID, data, callback, asyncState);
        }

        /// <summary>
        /// Completes asset creation; nothing is returned, so the id passed at Begin is the caller's
        /// only reference to the new asset.
        /// </summary>
        void Decisions.TaskTracking.Service.Asset.IAssetService.EndCreateAssetWithId(System.IAsyncResult result) {
            base.Channel.EndCreateAssetWithId(result);
        }
        
        /// <summary>
        /// Begin delegate used by OpenAsync. inValues is ignored because opening takes no
        /// arguments. The cast is needed because ClientBase exposes BeginOpen through its
        /// ICommunicationObject implementation rather than as a public member.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for OpenAsync. It finishes the open, which throws if the open failed, and
        /// InvokeAsync then captures that exception into the completion state.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Opening yields no output values, so the results array handed to InvokeAsync is null.
            return null;
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts back through the captured synchronization
        /// context. state is the InvokeAsyncCompletedEventArgs built by InvokeAsync; only its
        /// Error, Cancelled and UserState are copied into a plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnOpenCompleted(object state) {
            // When y is null the completion is dropped, including any Error, so a failed open goes
            // unnoticed by a caller that only used OpenAsync.
            if ((this.y != null)) {
                System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Asset.IAssetService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Asset.IAssetService>.InvokeAsyncCompletedEventArgs)(state));
                this.y(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Opens with a null user state; use the overload below when several opens must be told
        /// apart.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Starts opening the channel without blocking. Worked example: OpenAsync("first") creates
        /// the three delegates if absent, then InvokeAsync runs OnBeginOpen, later OnEndOpen, then
        /// posts OnOpenCompleted, whose args carry UserState "first" and Error null on success.
        /// </summary>
        public void OpenAsync(object userState) {
            // Each delegate is built once and kept in its field, so repeated OpenAsync calls reuse
            // the same instances instead of allocating new ones.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Asset.IAssetService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Asset.IAssetService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // inValues is null because OnBeginOpen takes no arguments; the order begin, end,
            // completed is the order InvokeAsync runs them in.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Close counterpart of OnBeginOpen, again using the ICommunicationObject cast and ignoring
        /// inValues.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the close and lets a close failure be thrown into InvokeAsync's completion
        /// state.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Null because closing produces no output values.
            return null;
        }
        
        /// <summary>
        /// Close completion, posted like OnOpenCompleted; the args are rebuilt from Error,
        /// Cancelled and UserState and passed through z.
        /// </summary>
        private void OnCloseCompleted(object state) {
            // Skipped entirely when z is null, so close errors are then not reported to anyone.
            if ((this.z != null)) {
                System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Asset.IAssetService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Asset.IAssetService>.InvokeAsyncCompletedEventArgs)(state));
                this.z(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Closes with a null user state.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Closes without blocking, using the same lazy delegate caching and InvokeAsync sequence
        /// as OpenAsync but with the close handlers.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Asset.IAssetService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Asset.IAssetService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // The userState given here is the UserState seen in OnCloseCompleted.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to build the object returned by base.Channel, so every explicit
        /// Begin/End member in this class ends up talking to the AssetServiceClientChannel created
        /// here with this client as its argument.
        /// </summary>
        protected override Decisions.TaskTracking.Service.Asset.IAssetService CreateChannel() {
            return new AssetServiceWCFClient.AssetServiceClientChannel(this);
        }
        
        /// <summary>
        /// Synchronous wrapper: Begin is called with no callback and no state, and End right after,
        /// so the calling thread waits for the reply. The user id and password are sent as plain
        /// strings to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetSessionUserContext(ar);
        }
        
        /// <summary>
        /// Same blocking Begin-then-End sequence as GetSessionUserContext, returning the password
        /// credentials context type instead.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetPasswordUserContext(ar);
        }
        
        /// <summary>
        /// Takes no arguments; Begin and End are still paired, so the call blocks until the guest
        /// context arrives.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetGuestUserContext(null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetGuestUserContext(ar);
        }
        
        /// <summary>
        /// Returns the service's answer for the id; a transport or service failure throws from End
        /// instead of yielding false.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginExists(userContext, id, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndExists(ar);
        }
        
        /// <summary>
        /// Folder listing for a folder id; the cast to the interface is what reaches the explicit
        /// Begin/End implementation, since those members are not public on the class.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetByFolderID(ar);
        }
        
        /// <summary>
        /// Single folder by id; whatever the reply holds for an unknown id is returned unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetByID(userContext, id, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetByID(ar);
        }
        
        /// <summary>
        /// All folders for the context, in one blocking round trip with no paging.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetAll(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetAll(ar);
        }
        
        /// <summary>
        /// Void wrapper: End is called only to wait for completion and to rethrow a fault, so Save
        /// returns only after the service has answered.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginSave(userContext, entity, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndSave(ar);
        }
        
        /// <summary>
        /// Blocks until the delete is acknowledged; an error from the service is thrown from End.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginDelete(userContext, id, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndDelete(ar);
        }
        
        /// <summary>
        /// Forwards the search text and match type unchanged; how matchType changes matching is
        /// decided by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndSearch(ar);
        }
        
        /// <summary>
        /// Returns folders shaped for a tree view, for the context's recent folders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetMyRecentFoldersForTree(ar);
        }
        
        /// <summary>
        /// Favorites are changed through separate add and remove calls, each a blocking round trip.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndAddFolderToFavorites(ar);
        }
        
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndRemoveFolderFromFavorites(ar);
        }
        
        /// <summary>
        /// Reports whether the folder is among the context's favorites; each call is a new round
        /// trip with no client-side caching.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndFolderInFavorites(ar);
        }
        
        /// <summary>
        /// Favorites as Folder objects; the ForTree variant below returns the tree-shaped type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetMyFavorites(ar);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetMyFavoritesForTree(ar);
        }
        
        /// <summary>
        /// Both the types array and the filterNames array are forwarded as given; nothing here
        /// checks that they line up.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetMyFavoriteEntities(ar);
        }
        
        /// <summary>
        /// The two emptiness checks answer for the context only and need one round trip each.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndRecentIsEmpty(ar);
        }
        
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndFavoritesIsEmpty(ar);
        }
        
        /// <summary>
        /// The entity is named by a type name string plus an id, so the same call moves any entity
        /// kind; a wrong type name is only caught by the service.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndMoveToFolder(ar);
        }
        
        /// <summary>
        /// Enable and disable of permission inheritance are separate operations on a folder id,
        /// each blocking until done.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndEnablePermissionInheritance(ar);
        }
        
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndDisablePermissionInheritance(ar);
        }
        
        /// <summary>
        /// Default folder view data for a named account; the actionTypes array selects which
        /// actions the service includes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetDefaultFolderViewDataForAccount(ar);
        }
        
        /// <summary>
        /// Same view data as the account variant, but for the account behind the user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetMyDefaultFolderViewData(ar);
        }
        
        /// <summary>
        /// Returns a folder id string, not a Folder; fetch the folder with GetByID if its details
        /// are needed.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetDefaultFolderIDForAccount(ar);
        }
        
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetMyDefaultFolderID(ar);
        }
        
        /// <summary>
        /// Home folder ids come from separate operations from the default folder ids above.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetHomeFolderIDForAccount(ar);
        }
        
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetMyHomeFolderID(ar);
        }
        
        /// <summary>
        /// Setting a default folder is split by scope: the context's own, an account's, a group's,
        /// or the portal's, each with its own operation.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndSetMyDefaultFolder(ar);
        }
        
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndSetAccountDefaultFolder(ar);
        }
        
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndSetGroupDefaultFolder(ar);
        }
        
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndSetPortalDefaultFolder(ar);
        }
        
        /// <summary>
        /// Clearing mirrors setting, with one operation per scope; there is no portal-wide clear
        /// among these wrappers.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndClearMyDefaultFolder(ar);
        }
        
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndClearGroupDefaultFolder(ar);
        }
        
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndClearAccountDefaultFolder(ar);
        }
        
        /// <summary>
        /// Name and description are sent together in one call, so changing one means sending the
        /// current value of the other.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndSetNameAndDescription(ar);
        }
        
        /// <summary>
        /// Searches actions for an entity given by type name and id; searchActionText is an array
        /// of strings and searchType picks the search mode on the service side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndSearchForActionsForAnyEntity(ar);
        }
        
        /// <summary>
        /// Returns description and actions together in one reply for the given entity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetDescriptionAndActionsForAnyEntity(ar);
        }
        
        /// <summary>
        /// Returns the folder's URL as a string built by the service.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetFolderUrl(ar);
        }
        
        /// <summary>
        /// Returns the id of the history folder linked to an entity, keyed by entity id and type
        /// name together.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetHistoryFolderId(ar);
        }
        
        /// <summary>
        /// Lets a caller test for a history folder before creating one, at the cost of an extra
        /// round trip.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndHasHistoryFolder(ar);
        }
        
        /// <summary>
        /// Creates a history folder with a given behavior type and returns the new folder's id
        /// string.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndCreateHistoryFolder(ar);
        }
        
        /// <summary>
        /// Like CreateHistoryFolder, but without a behavior type argument; the service picks it.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndCreateDefaultHistoryFolder(ar);
        }
        
        /// <summary>
        /// Caller supplies the new history folder id; note that historyFolderId comes before
        /// entityTypeName in the argument order here, unlike the other history calls.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndCreateHistoryFolderWithId(ar);
        }
        
        /// <summary>
        /// Lists folders under a parent whose behavior type matches the given name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetFoldersByBehaviorType(ar);
        }
        
        /// <summary>
        /// Root folder creation actions take no folder id; the sub-folder variant below needs one.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetCreateRootFolderActions(ar);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetCreateSubFolderActions(ar);
        }
        
        /// <summary>
        /// Sends extra data pairs for a folder in one request; the pairs array goes through as
        /// given.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndCommitAdditionalFolderData(ar);
        }
        
        /// <summary>
        /// Entities carrying an exact tag name, as returned by the service.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndGetTaggedEntities(ar);
        }
        
        /// <summary>
        /// Tag search variant; how tagToSearch is matched is decided by the service.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndSearchTaggedEntities(ar);
        }
        
        /// <summary>
        /// preserveSubFolders is forwarded to the service; the call blocks until the delete
        /// finishes or throws.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult ar = ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((Decisions.TaskTracking.Service.Asset.IAssetService)(this)).EndDeleteFolder(ar);
        }
    }
}
