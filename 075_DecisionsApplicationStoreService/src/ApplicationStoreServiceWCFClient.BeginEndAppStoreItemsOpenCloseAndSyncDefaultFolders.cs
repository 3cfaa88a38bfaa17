/*
 * Client-side proxy for the application store service. Each service operation is reached through a
 * Begin/End pair that this partial class forwards to the WCF channel held by ClientBase, and the
 * public methods build blocking calls and event-style open and close on top of those pairs. The
 * explicitly implemented Begin methods pass their arguments, the caller's callback and the state
 * object straight to base.Channel, and each End method must receive the IAsyncResult that its own
 * Begin returned. The synchronous wrappers call a Begin method with no callback and then its End
 * method at once, so they block the calling thread until the reply or an exception arrives.
 * OpenAsync and CloseAsync run the channel open and close through ClientBase.InvokeAsync and
 * report completion through OnOpenCompleted and OnCloseCompleted.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    using TorveNor.Data.ORMapper;
    
    
    public partial class ApplicationStoreServiceWCFClient : System.ServiceModel.ClientBase<IApplicationStoreService>, IApplicationStoreService {
        
        /// <summary>
        /// Forwards the folder entity ID with the user context. Callback and asyncState reach the
        /// channel unchanged, so the callback runs when the reply arrives and gets asyncState back
        /// through IAsyncResult.AsyncState.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginFetchData and returns its ApplicationStoreData. The argument must be the
        /// IAsyncResult from that Begin call, and a fault or communication error from the call is
        /// raised here rather than in Begin.
        /// </summary>
        ApplicationStoreData IApplicationStoreService.EndFetchData(System.IAsyncResult result) {
            return base.Channel.EndFetchData(result);
        }
        
        /// <summary>
        /// Starts the delete for the given folder ID. The operation is not known to have finished
        /// until EndDeleteFolderWithData returns.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but must still be called with the matching IAsyncResult to finish the
        /// operation and to observe any error it raised.
        /// </summary>
        void IApplicationStoreService.EndDeleteFolderWithData(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderWithData(result);
        }
        
        /// <summary>
        /// folderEntityID comes before data, and both go to the channel in that order, followed by
        /// callback and state.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, ApplicationStoreData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the save to finish; a failure of the save surfaces here as an exception.
        /// </summary>
        void IApplicationStoreService.EndSaveFolderWithData(System.IAsyncResult result) {
            base.Channel.EndSaveFolderWithData(result);
        }
        
        /// <summary>
        /// Sends the whole ApplicationStoreData as the payload of the create request. Unlike the
        /// folder calls above, no separate ID argument is passed.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginCreateAppStoreItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, ApplicationStoreData appStoreData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateAppStoreItem(userContext, appStoreData, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string carried by the reply to the create call.
        /// </summary>
        string IApplicationStoreService.EndCreateAppStoreItem(System.IAsyncResult result) {
            return base.Channel.EndCreateAppStoreItem(result);
        }
        
        /// <summary>
        /// Takes only the user context; the full listing arrives later through
        /// EndGetAllApplicationStoreItems.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllApplicationStoreItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext abstractUserContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllApplicationStoreItems(abstractUserContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array exactly as the channel hands it over, with no filtering or null
        /// handling in this method.
        /// </summary>
        ApplicationStoreData[] IApplicationStoreService.EndGetAllApplicationStoreItems(System.IAsyncResult result) {
            return base.Channel.EndGetAllApplicationStoreItems(result);
        }
        
        /// <summary>
        /// Lookup keyed by applicationId. The ByName variant below has the same shape, with
        /// applicationName in its place.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetApplicationStoreItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetApplicationStoreItemById(userContext, applicationId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply's ApplicationStoreData without checking it, so callers must handle
        /// whatever comes back for an unknown ID.
        /// </summary>
        ApplicationStoreData IApplicationStoreService.EndGetApplicationStoreItemById(System.IAsyncResult result) {
            return base.Channel.EndGetApplicationStoreItemById(result);
        }
        
        /// <summary>
        /// Same pattern as the ID lookup, keyed by applicationName.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetApplicationStoreItemByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetApplicationStoreItemByName(userContext, applicationName, callback, asyncState);
        }
        
        ApplicationStoreData IApplicationStoreService.EndGetApplicationStoreItemByName(System.IAsyncResult result) {
            return base.Channel.EndGetApplicationStoreItemByName(result);
        }
        
        /// <summary>
        /// Requests icon content for an application ID; the End call returns it as TorveNor
        /// FileData.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetIconData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIconData(userContext, applicationId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FileData from the reply unchanged.
        /// </summary>
        TorveNor.Data.DataTypes.FileData IApplicationStoreService.EndGetIconData(System.IAsyncResult result) {
            return base.Channel.EndGetIconData(result);
        }
        
        /// <summary>
        /// Sends the icon as a TitleDescriptionAndFile for the entity named by entityId.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginAddIconFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddIconFile(userContext, entityId, file, callback, asyncState);
        }
        
        /// <summary>
        /// Called only to wait for the upload to complete and to surface any error from it.
        /// </summary>
        void IApplicationStoreService.EndAddIconFile(System.IAsyncResult result) {
            base.Channel.EndAddIconFile(result);
        }
        
        /// <summary>
        /// Starts removal of the icon for the given applicationId.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginDeleteItemIcon(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteItemIcon(userContext, applicationId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the icon removal; it returns nothing but must still be called to finish the
        /// operation.
        /// </summary>
        void IApplicationStoreService.EndDeleteItemIcon(System.IAsyncResult result) {
            base.Channel.EndDeleteItemIcon(result);
        }
        
        /// <summary>
        /// Listing variant whose End returns ApplicationStoreDataResult elements instead of
        /// ApplicationStoreData.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllApplicationStoreItemsWithIcons(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllApplicationStoreItemsWithIcons(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the result array from the reply as is.
        /// </summary>
        ApplicationStoreDataResult[] IApplicationStoreService.EndGetAllApplicationStoreItemsWithIcons(System.IAsyncResult result) {
            return base.Channel.EndGetAllApplicationStoreItemsWithIcons(result);
        }
        
        /// <summary>
        /// Requests the documents for a folder ID; the End call returns
        /// ApplicationStoreDocumentData elements.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllDocumentsByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDocumentsByApplicationFolderId(userContext, folderId, callback, asyncState);
        }
        
        ApplicationStoreDocumentData[] IApplicationStoreService.EndGetAllDocumentsByApplicationFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetAllDocumentsByApplicationFolderId(result);
        }
        
        /// <summary>
        /// Same shape as the document call, but its End returns KnowledgeBaseResult elements.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllArticlesByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllArticlesByApplicationFolderId(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[] IApplicationStoreService.EndGetAllArticlesByApplicationFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetAllArticlesByApplicationFolderId(result);
        }
        
        /// <summary>
        /// The context and the three strings travel in declared order: fromAddress,
        /// applicationName, comments. None of them is checked here.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginSendRequestDemoEmail(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string fromAddress, string applicationName, string comments, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendRequestDemoEmail(userContext, fromAddress, applicationName, comments, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the send to complete and surfaces any error from it.
        /// </summary>
        void IApplicationStoreService.EndSendRequestDemoEmail(System.IAsyncResult result) {
            base.Channel.EndSendRequestDemoEmail(result);
        }
        
        /// <summary>
        /// Takes only the user context; the End call returns an array of strings.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetSalesGroupEmails(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSalesGroupEmails(userContext, callback, asyncState);
        }
        
        string[] IApplicationStoreService.EndGetSalesGroupEmails(System.IAsyncResult result) {
            return base.Channel.EndGetSalesGroupEmails(result);
        }
        
        /// <summary>
        /// Starts removal of the module identified by moduleId.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginDeleteHostingModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteHostingModule(userContext, moduleId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the module removal; any error from the call surfaces here.
        /// </summary>
        void IApplicationStoreService.EndDeleteHostingModule(System.IAsyncResult result) {
            base.Channel.EndDeleteHostingModule(result);
        }
        
        /// <summary>
        /// Adapts ClientBase's BeginOperationDelegate shape to the communication object's
        /// BeginOpen. inValues is ignored because opening takes no arguments, and the cast reaches
        /// the ICommunicationObject members of this client.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the open and returns null, because opening produces no output values for
        /// InvokeAsync to put in the completion arguments.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the open ends. state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase built, and its Error, Cancelled and
        /// UserState are copied into a plain AsyncCompletedEventArgs. That object is passed to a,
        /// with this client as the sender.
        /// </summary>
        private void OnOpenCompleted(object state) {
            // When a is null nothing is reported, including an Error from the open.
            if ((this.a != null)) {
                System.ServiceModel.ClientBase<IApplicationStoreService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IApplicationStoreService>.InvokeAsyncCompletedEventArgs)(state));
                this.a(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts an open with no user state; the outcome comes back only through OnOpenCompleted.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// userState passes through InvokeAsync and returns as UserState in the completion
        /// arguments. This lets a caller tell overlapping opens apart.
        /// </summary>
        public void OpenAsync(object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // reuse the same instances.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IApplicationStoreService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IApplicationStoreService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // InvokeAsync calls OnBeginOpen with null inValues and calls OnEndOpen when the
            // channel finishes. It then posts OnOpenCompleted through the synchronization context
            // captured at this call, so under a UI context the completion runs on that thread.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Close counterpart of OnBeginOpen, adapting BeginClose; inValues is again ignored.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the close and returns null, since closing has no output values.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Close counterpart of OnOpenCompleted: copies Error, Cancelled and UserState into
        /// AsyncCompletedEventArgs and passes them to b, only when b is set.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.b != null)) {
                System.ServiceModel.ClientBase<IApplicationStoreService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IApplicationStoreService>.InvokeAsyncCompletedEventArgs)(state));
                this.b(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a close with no user state; the result is reported only through OnCloseCompleted.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Follows the same steps as OpenAsync, with its own three cached delegates for the close
        /// path.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IApplicationStoreService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IApplicationStoreService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Runs the close through InvokeAsync, so OnCloseCompleted is posted on the context
            // captured at this call.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Supplies the object that base.Channel returns, so every forwarder above goes through an
        /// ApplicationStoreServiceClientChannel bound to this client.
        /// </summary>
        protected override IApplicationStoreService CreateChannel() {
            return new ApplicationStoreServiceClientChannel(this);
        }
        
        /// <summary>
        /// Blocking wrapper. It calls BeginGetSessionUserContext with a null callback and null
        /// state, then EndGetSessionUserContext right away, so the thread waits for the reply. The
        /// cast to IApplicationStoreService reaches the class's implementation of the Begin/End
        /// pair. Every wrapper below follows this pattern.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IApplicationStoreService)(this)).EndGetSessionUserContext(resultif);
        }
        
        /// <summary>
        /// Same blocking pattern; the user ID and password are passed in that order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IApplicationStoreService)(this)).EndGetPasswordUserContext(resultif);
        }
        
        /// <summary>
        /// Takes no arguments, so only the null callback and null state go to the Begin call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetGuestUserContext(null, null);
            return ((IApplicationStoreService)(this)).EndGetGuestUserContext(resultif);
        }
        
        /// <summary>
        /// Blocks until the reply arrives and returns its bool for the given id.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginExists(userContext, id, null, null);
            return ((IApplicationStoreService)(this)).EndExists(resultif);
        }
        
        /// <summary>
        /// Returns the Folder array from the reply for folderID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IApplicationStoreService)(this)).EndGetByFolderID(resultif);
        }
        
        /// <summary>
        /// Returns a single Folder for the given id, as the reply carries it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IApplicationStoreService)(this)).EndGetByID(resultif);
        }
        
        /// <summary>
        /// Only the user context is sent; the whole Folder array comes back from EndGetAll.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetAll(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetAll(resultif);
        }
        
        /// <summary>
        /// Save has no return value, but EndSave is still called so the method waits for completion
        /// and rethrows any error.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginSave(userContext, entity, null, null);
            ((IApplicationStoreService)(this)).EndSave(resultif);
        }
        
        /// <summary>
        /// Same void pattern as Save: blocks until the delete finishes.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginDelete(userContext, id, null, null);
            ((IApplicationStoreService)(this)).EndDelete(resultif);
        }
        
        /// <summary>
        /// QueryMatchType comes from the TorveNor.Data.ORMapper namespace imported at the top of
        /// the file. It is passed unchanged along with searchFor.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, QueryMatchType matchType) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IApplicationStoreService)(this)).EndSearch(resultif);
        }
        
        /// <summary>
        /// Returns FolderForTree elements instead of Folder, using only the user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyRecentFoldersForTree(resultif);
        }
        
        /// <summary>
        /// Blocks until the add finishes; there is nothing to return.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndAddFolderToFavorites(resultif);
        }
        
        /// <summary>
        /// Blocking counterpart of the add above, for the same folderId argument.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndRemoveFolderFromFavorites(resultif);
        }
        
        /// <summary>
        /// Returns the bool from the reply for folderId.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndFolderInFavorites(resultif);
        }
        
        /// <summary>
        /// Returns the Folder array from the reply.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyFavorites(resultif);
        }
        
        /// <summary>
        /// Tree-shaped variant that returns FolderForTree elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyFavoritesForTree(resultif);
        }
        
        /// <summary>
        /// Both arrays, types and filterNames, are passed to BeginGetMyFavoriteEntities in that
        /// order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyFavoriteEntities(resultif);
        }
        
        /// <summary>
        /// Returns the bool from the reply; only the user context is sent.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndRecentIsEmpty(resultif);
        }
        
        /// <summary>
        /// Same shape as RecentIsEmpty.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndFavoritesIsEmpty(resultif);
        }
        
        /// <summary>
        /// The order here is entityTypeName, then entityId, then folderId. This reverses the
        /// entityId/entityTypeName order of the history-folder wrappers below, and because all are
        /// strings, a swap still compiles.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((IApplicationStoreService)(this)).EndMoveToFolder(resultif);
        }
        
        /// <summary>
        /// Blocks until the call completes for the given folderId.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndEnablePermissionInheritance(resultif);
        }
        
        /// <summary>
        /// Same shape as EnablePermissionInheritance.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndDisablePermissionInheritance(resultif);
        }
        
        /// <summary>
        /// Sends accountId and the actionTypes array; returns the FolderViewData from the reply.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((IApplicationStoreService)(this)).EndGetDefaultFolderViewDataForAccount(resultif);
        }
        
        /// <summary>
        /// Same as the account variant, without an account ID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyDefaultFolderViewData(resultif);
        }
        
        /// <summary>
        /// Returns the folder ID string from the reply for accountId.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((IApplicationStoreService)(this)).EndGetDefaultFolderIDForAccount(resultif);
        }
        
        /// <summary>
        /// Returns the folder ID string from the reply; only the user context is sent.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyDefaultFolderID(resultif);
        }
        
        /// <summary>
        /// Same shape as GetDefaultFolderIDForAccount.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((IApplicationStoreService)(this)).EndGetHomeFolderIDForAccount(resultif);
        }
        
        /// <summary>
        /// Same shape as GetMyDefaultFolderID.
        /// </summary>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyHomeFolderID(resultif);
        }
        
        /// <summary>
        /// Blocks until the call completes; nothing is returned.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndSetMyDefaultFolder(resultif);
        }
        
        /// <summary>
        /// accountId comes before folderId, and both are strings, so the order must be kept by
        /// callers.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((IApplicationStoreService)(this)).EndSetAccountDefaultFolder(resultif);
        }
        
        /// <summary>
        /// groupId comes before folderId, matching the account variant's order.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((IApplicationStoreService)(this)).EndSetGroupDefaultFolder(resultif);
        }
        
        /// <summary>
        /// Takes only folderId besides the context.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndSetPortalDefaultFolder(resultif);
        }
        
        /// <summary>
        /// Only the user context is sent; the method waits for completion.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((IApplicationStoreService)(this)).EndClearMyDefaultFolder(resultif);
        }
        
        /// <summary>
        /// Takes groupId; same void blocking pattern.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((IApplicationStoreService)(this)).EndClearGroupDefaultFolder(resultif);
        }
        
        /// <summary>
        /// Takes accountId; same void blocking pattern.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((IApplicationStoreService)(this)).EndClearAccountDefaultFolder(resultif);
        }

        /// <summary>
        /// name precedes description, and both follow folderId; all three are strings.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((IApplicationStoreService)(this)).EndSetNameAndDescription(resultif);
        }
        
        /// <summary>
        /// Six arguments are forwarded in declared order, with searchType last before the null
        /// callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((IApplicationStoreService)(this)).EndSearchForActionsForAnyEntity(resultif);
        }
        
        /// <summary>
        /// Returns the EntityDescriptionAndActions object from the reply for typeName and entityID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IApplicationStoreService)(this)).EndGetDescriptionAndActionsForAnyEntity(resultif);
        }
        
        /// <summary>
        /// Returns the string from the reply for folderId.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderUrl(resultif);
        }
        
        /// <summary>
        /// Takes entityId before entityTypeName, unlike MoveToFolder.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((IApplicationStoreService)(this)).EndGetHistoryFolderId(resultif);
        }
        
        /// <summary>
        /// Same argument order as GetHistoryFolderId; returns the reply's bool.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IApplicationStoreService)(this)).EndHasHistoryFolder(resultif);
        }
        
        /// <summary>
        /// folderBehaviorType is the last argument; the returned string is whatever the reply
        /// carries.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((IApplicationStoreService)(this)).EndCreateHistoryFolder(resultif);
        }
        
        /// <summary>
        /// Same as CreateHistoryFolder without folderBehaviorType.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IApplicationStoreService)(this)).EndCreateDefaultHistoryFolder(resultif);
        }
        
        /// <summary>
        /// historyFolderId sits between entityId and entityTypeName, so this order differs from
        /// CreateHistoryFolder's, and callers must match it exactly.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((IApplicationStoreService)(this)).EndCreateHistoryFolderWithId(resultif);
        }
        
        /// <summary>
        /// parentFolderId comes before folderBehaviorTypeName; returns the reply's Folder array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((IApplicationStoreService)(this)).EndGetFoldersByBehaviorType(resultif);
        }
        
        /// <summary>
        /// Sends the actionTypes array; returns BaseActionType elements from the reply.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((IApplicationStoreService)(this)).EndGetCreateRootFolderActions(resultif);
        }
        
        /// <summary>
        /// Same as the root variant, with folderId added after actionTypes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetCreateSubFolderActions(resultif);
        }
        
        /// <summary>
        /// data is an array of DataPair values sent with folderId. The method only waits for the
        /// commit to complete and surfaces any error.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult resultif = ((IApplicationStoreService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((IApplicationStoreService)(this)).EndCommitAdditionalFolderData(resultif);
        }
    }
}
