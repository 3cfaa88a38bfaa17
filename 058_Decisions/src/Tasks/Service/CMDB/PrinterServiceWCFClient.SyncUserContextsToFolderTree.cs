/*
 * Gives callers blocking, one-call access to a remote service contract whose operations cover
 * folders, favorites, default and home folders, history folders, tagged entities, filtered
 * searches and root-node folders. Every public operation method turns a pair of asynchronous
 * Begin/End contract calls into a single synchronous call. It invokes the Begin method through the
 * interface, then passes the returned IAsyncResult straight to the matching End method. CloseAsync
 * is the only member that stays asynchronous: it hands three lazily built delegates to
 * ClientBase.InvokeAsync. CreateChannel supplies the nested channel object that ClientBase uses to
 * send every contract call.
 */
namespace Decisions.Tasks.Service.CMDB {


    public partial class PrinterServiceWCFClient: System.ServiceModel.ClientBase<IPrinterService>, IPrinterService {
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            // Each close delegate is built the first time CloseAsync runs and then reused, so
            // repeated close requests allocate no new delegates; the three checks are independent,
            // so one missing delegate is rebuilt alone.
            if ((this.onBeginCloseDelegate == null)) {
                // OnBeginClose starts the close operation that InvokeAsync drives; it must be
                // paired with OnEndClose below, or the begin half would have nothing to finish it.
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IPrinterService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                // OnEndClose completes the operation that OnBeginClose started; InvokeAsync calls
                // it once the begin half signals completion.
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IPrinterService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                // A SendOrPostCallback is required because ClientBase posts the completion notice
                // through the synchronization context captured when the call was made, so
                // OnCloseCompleted runs on the caller's context rather than on an arbitrary worker
                // thread.
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // The begin arguments are null because closing takes no inputs. userState is passed
            // through unchanged so that the completion handler can tell apart several overlapping
            // close requests made by the same caller.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        /// <summary>
        /// ClientBase calls this override to obtain the object that carries contract calls. Passing
        /// this gives the nested channel a reference back to the owning client, so calls made
        /// through it run against this client's endpoint and state.
        /// </summary>
        protected override IPrinterService CreateChannel() {
            return new PrinterServiceWCFClient.PrinterServiceClientChannel(this);
        }
        
        /// <summary>
        /// The callback and state arguments to Begin are null because End is called at once on the
        /// same thread, so nothing needs notifying. Under the asynchronous pattern, End waits until
        /// the call finishes and rethrows any fault, so this method either returns the context or
        /// throws.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // The cast to IPrinterService is needed because the Begin/End methods are reached
            // through the interface rather than as public instance methods; calling them by plain
            // name from the class would not compile.
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IPrinterService)(this)).EndGetSessionUserContext(asyncResult);
        }
        
        /// <summary>
        /// Takes the same two credentials as GetSessionUserContext but returns a different context
        /// type. Callers must choose the method whose result type the later operations expect,
        /// because the two are not interchangeable at compile time.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IPrinterService)(this)).EndGetPasswordUserContext(asyncResult);
        }
        
        /// <summary>
        /// Needs no credentials: Begin receives only the null callback and null state, and the
        /// guest context comes entirely from the remote side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetGuestUserContext(null, null);
            return ((IPrinterService)(this)).EndGetGuestUserContext(asyncResult);
        }
        
        /// <summary>
        /// Answers through the bool that End returns, so the caller learns whether the id exists
        /// only after the round trip completes. A fault from the service is thrown, not reported as
        /// false.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginExists(userContext, id, null, null);
            return ((IPrinterService)(this)).EndExists(asyncResult);
        }
        
        /// <summary>
        /// The folderID argument is forwarded unchanged, and the array comes back from End as the
        /// service produced it. This wrapper adds no filtering and no null-to-empty conversion.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IPrinterService)(this)).EndGetByFolderID(asyncResult);
        }
        
        /// <summary>
        /// Unlike GetByFolderID, this returns a single Folder rather than an array, so callers who
        /// switch between the two must handle the change in result shape.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IPrinterService)(this)).EndGetByID(asyncResult);
        }
        
        /// <summary>
        /// Takes only the user context; any limit on which folders come back rests with the
        /// service, because nothing here narrows the request.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAll(userContext, null, null);
            return ((IPrinterService)(this)).EndGetAll(asyncResult);
        }
        
        /// <summary>
        /// Returns nothing, but End is still called. Under the asynchronous pattern, End is what
        /// waits for completion and surfaces any failure, so leaving it out would let a save fail
        /// unnoticed and return early.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSave(userContext, entity, null, null);
            ((IPrinterService)(this)).EndSave(asyncResult);
        }
        
        /// <summary>
        /// Follows the same begin-then-end sequence as Save. The caller returns only once End has
        /// finished, so the deletion has been processed, or has thrown, before control comes back.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginDelete(userContext, id, null, null);
            ((IPrinterService)(this)).EndDelete(asyncResult);
        }
        
        /// <summary>
        /// matchType is passed through with searchFor, so the same text can yield different results
        /// depending on which QueryMatchType the caller picks; this wrapper applies no default.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IPrinterService)(this)).EndSearch(asyncResult);
        }
        
        /// <summary>
        /// Returns FolderForTree items, not Folder items. This is the tree-oriented shape, and its
        /// type differs from GetAllMyFolders and the other Folder-returning calls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((IPrinterService)(this)).EndGetMyRecentFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// AddFolderToFavorites, RemoveFolderFromFavorites and FolderInFavorites all take the same
        /// folderId shape, so a caller can add a folder and then confirm it with FolderInFavorites.
        /// Each is a separate round trip with no batching.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((IPrinterService)(this)).EndAddFolderToFavorites(asyncResult);
        }
        
        /// <summary>
        /// Mirrors AddFolderToFavorites. Calling End makes sure the removal has finished before a
        /// following FolderInFavorites call is sent.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((IPrinterService)(this)).EndRemoveFolderFromFavorites(asyncResult);
        }
        
        /// <summary>
        /// The bool comes from End, so it reflects the service's state at the time of the call. A
        /// later add or remove makes it stale.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndFolderInFavorites(asyncResult);
        }
        
        /// <summary>
        /// Returns Folder objects; GetMyFavoritesForTree returns the same favorites as
        /// FolderForTree items for tree display.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((IPrinterService)(this)).EndGetMyFavorites(asyncResult);
        }
        
        /// <summary>
        /// Sends the same request shape as GetMyFavorites, only the Begin/End pair differs, so the
        /// choice between them rests only on the result type the caller needs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((IPrinterService)(this)).EndGetMyFavoritesForTree(asyncResult);
        }
        
        /// <summary>
        /// Both arrays, the entity types and the filter names, are forwarded as given, and the
        /// caller picks both the types to include and the named filters the service should apply.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((IPrinterService)(this)).EndGetMyFavoriteEntities(asyncResult);
        }
        
        /// <summary>
        /// RecentIsEmpty and FavoritesIsEmpty each cost a full round trip. Calling one and then the
        /// matching Get method makes two service calls, not one.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((IPrinterService)(this)).EndRecentIsEmpty(asyncResult);
        }
        
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((IPrinterService)(this)).EndFavoritesIsEmpty(asyncResult);
        }
        
        /// <summary>
        /// The argument order is type name, entity id, then target folder id. All three are
        /// strings, so the compiler cannot catch swapped arguments, and a swap would send the wrong
        /// values to the service.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((IPrinterService)(this)).EndMoveToFolder(asyncResult);
        }
        
        /// <summary>
        /// EnablePermissionInheritance and DisablePermissionInheritance take the same arguments and
        /// differ only in which Begin/End pair they call, so which operation runs depends only on
        /// which of the two methods is called.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((IPrinterService)(this)).EndEnablePermissionInheritance(asyncResult);
        }
        
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((IPrinterService)(this)).EndDisablePermissionInheritance(asyncResult);
        }
        
        /// <summary>
        /// The account-scoped variant takes an explicit accountId, while GetMyDefaultFolderViewData
        /// below takes none. Both forward the caller's actionTypes array untouched.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((IPrinterService)(this)).EndGetDefaultFolderViewDataForAccount(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((IPrinterService)(this)).EndGetMyDefaultFolderViewData(asyncResult);
        }
        
        /// <summary>
        /// Returns the folder id as a string, not a Folder. A caller that needs the folder itself
        /// must follow up with GetByID, which is a second round trip.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((IPrinterService)(this)).EndGetDefaultFolderIDForAccount(asyncResult);
        }
        
        /// <summary>
        /// The "My" variants take only the user context, so the account the request is about is not
        /// passed here.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((IPrinterService)(this)).EndGetMyDefaultFolderID(asyncResult);
        }
        
        /// <summary>
        /// Parallels GetDefaultFolderIDForAccount with the same parameters, but goes through the
        /// home-folder Begin/End pair, so default and home folders are requested separately.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((IPrinterService)(this)).EndGetHomeFolderIDForAccount(asyncResult);
        }
        
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((IPrinterService)(this)).EndGetMyHomeFolderID(asyncResult);
        }
        
        /// <summary>
        /// The default-folder setters come at four scopes, own, account, group and portal, and each
        /// calls its own Begin/End pair. Setting one scope sends nothing about the others.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((IPrinterService)(this)).EndSetMyDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// accountId comes before folderId, and both are strings, so the order must be kept when
        /// calling this method.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((IPrinterService)(this)).EndSetAccountDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// Same shape as SetAccountDefaultFolder, with groupId in the first string position.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((IPrinterService)(this)).EndSetGroupDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// Takes no owner id, only the folder, so the portal scope is named by the method alone.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((IPrinterService)(this)).EndSetPortalDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// The clear methods have no portal counterpart here: there are own, group and account
        /// clears, but no ClearPortalDefaultFolder among the shown members.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((IPrinterService)(this)).EndClearMyDefaultFolder(asyncResult);
        }
        
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((IPrinterService)(this)).EndClearGroupDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// Like the other void wrappers, this returns only after End completes, so a following
        /// GetDefaultFolderIDForAccount call is sent after the clear has finished.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((IPrinterService)(this)).EndClearAccountDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// Both name and description are sent in one call, so setting just one of them still
        /// requires passing a value for the other.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((IPrinterService)(this)).EndSetNameAndDescription(asyncResult);
        }
        
        /// <summary>
        /// Six arguments are forwarded in order: context, actionTypes, typeName, entityID,
        /// searchActionText and searchType. typeName and entityID together say which entity to
        /// search actions for.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((IPrinterService)(this)).EndSearchForActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Returns the entity's description together with its actions in a single round trip,
        /// rather than two separate requests.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IPrinterService)(this)).EndGetDescriptionAndActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Returns a string produced by the service. No URL building or checking happens in this
        /// wrapper.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndGetFolderUrl(asyncResult);
        }
        
        /// <summary>
        /// The argument order here is entityId then entityTypeName. HasHistoryFolder,
        /// CreateHistoryFolder and CreateDefaultHistoryFolder use the same order, while
        /// CreateHistoryFolderWithId below puts the history folder id between them.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((IPrinterService)(this)).EndGetHistoryFolderId(asyncResult);
        }
        
        /// <summary>
        /// A caller can check HasHistoryFolder before creating one, but the check and the create
        /// are two separate round trips, and nothing here holds the answer steady between them.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IPrinterService)(this)).EndHasHistoryFolder(asyncResult);
        }
        
        /// <summary>
        /// folderBehaviorType is passed as a plain string, and its meaning is up to the service.
        /// CreateDefaultHistoryFolder below is the variant that takes no such argument.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((IPrinterService)(this)).EndCreateHistoryFolder(asyncResult);
        }
        
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IPrinterService)(this)).EndCreateDefaultHistoryFolder(asyncResult);
        }
        
        /// <summary>
        /// historyFolderId sits second, ahead of entityTypeName. Because all of these parameters
        /// are strings, swapping entityTypeName and historyFolderId compiles but sends the wrong
        /// values.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((IPrinterService)(this)).EndCreateHistoryFolderWithId(asyncResult);
        }
        
        /// <summary>
        /// Both the parent folder id and the behavior type name are strings. The lookup is scoped
        /// to the given parent and matched by behavior type on the service side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((IPrinterService)(this)).EndGetFoldersByBehaviorType(asyncResult);
        }
        
        /// <summary>
        /// The root variant takes no folder id, while GetCreateSubFolderActions below adds the
        /// folderId that the actions are for.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((IPrinterService)(this)).EndGetCreateRootFolderActions(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((IPrinterService)(this)).EndGetCreateSubFolderActions(asyncResult);
        }
        
        /// <summary>
        /// The DataPair array is sent with the folder id in one call. End is still awaited so that
        /// a failed commit throws here instead of being lost.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((IPrinterService)(this)).EndCommitAdditionalFolderData(asyncResult);
        }
        
        /// <summary>
        /// GetTaggedEntities takes a tagName and SearchTaggedEntities a tagToSearch. Both return
        /// EntityHeaderData arrays, but they go through different Begin/End pairs.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((IPrinterService)(this)).EndGetTaggedEntities(asyncResult);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((IPrinterService)(this)).EndSearchTaggedEntities(asyncResult);
        }
        
        /// <summary>
        /// preserveSubFolders is forwarded as given. The other way to keep child folders is
        /// DeleteFolderMoveChildFoldersToNewFolder, which names a new parent.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((IPrinterService)(this)).EndDeleteFolder(asyncResult);
        }
        
        /// <summary>
        /// The deleted folder's id comes first and the new parent's id second. Reversing them is
        /// not caught at compile time, since both are strings.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((IPrinterService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(asyncResult);
        }
        
        /// <summary>
        /// Returns a bool from the service for the given parent, name and root flag. isRootFolder
        /// is forwarded together with parentFolderId, and this wrapper does not check that the two
        /// agree.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((IPrinterService)(this)).EndEnsureFolderName(asyncResult);
        }
        
        /// <summary>
        /// Takes only the folder id, with no parent argument.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((IPrinterService)(this)).EndMoveAsRootFolder(asyncResult);
        }
        
        /// <summary>
        /// state is a free-form string, and this wrapper checks none of its values before sending
        /// it.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((IPrinterService)(this)).EndSetFolderState(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndGetFolderEntitySummaries(asyncResult);
        }
        
        /// <summary>
        /// AddRootNodeFolder takes a folder id and an enabled flag, while AddRootNodeFolderObject
        /// takes a complete RootNodeFolder, so callers holding an object can skip unpacking it.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((IPrinterService)(this)).EndAddRootNodeFolder(asyncResult);
        }
        
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((IPrinterService)(this)).EndAddRootNodeFolderObject(asyncResult);
        }
        
        /// <summary>
        /// Returns one RootNodeFolder for the folder id. GetAllEnabledRootNodeFolders returns the
        /// enabled set as an array in a single call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((IPrinterService)(this)).EndGetRootNodeByFolderId(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((IPrinterService)(this)).EndGetAllEnabledRootNodeFolders(asyncResult);
        }
        
        /// <summary>
        /// Returns SubFolderInfo items, not Folder items. GetSubFoldersWithFilters is the variant
        /// that returns Folder objects and takes types and filters.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndGetSubFolderInfo(asyncResult);
        }
        
        /// <summary>
        /// The path comes back as one string built by the service. This client does not split or
        /// format it.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndGetFolderPath(asyncResult);
        }
        
        /// <summary>
        /// Takes textToSearch in addition to the arguments of GetEntitiesWithFilters. Apart from
        /// that, the two send the same types, folderId and filterNames in the same order.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((IPrinterService)(this)).EndSearchEntitiesWithFilters(asyncResult);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IPrinterService)(this)).EndGetEntitiesWithFilters(asyncResult);
        }
        
        /// <summary>
        /// The root-folder query has no folderId, while GetSubFoldersWithFilters adds folderId
        /// between types and filterNames.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((IPrinterService)(this)).EndGetRootFoldersWithFilters(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IPrinterService)(this)).EndGetSubFoldersWithFilters(asyncResult);
        }
        
        /// <summary>
        /// Sends a single entity id with the filter names and returns the service's bool answer for
        /// that entity.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((IPrinterService)(this)).EndFilterEntity(asyncResult);
        }
        
        /// <summary>
        /// The plain summary calls take only a folder id. The ByVisibility variants add
        /// includeHidden, so the hidden-item choice is only made there.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((IPrinterService)(this)).EndGetFolderSummary(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((IPrinterService)(this)).EndGetFolderStateSummary(asyncResult);
        }
        
        /// <summary>
        /// includeHidden is passed straight to the service, and this wrapper supplies no default
        /// for it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IPrinterService)(this)).EndGetFolderSummaryByVisibility(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IPrinterService)(this)).EndGetFolderStateSummaryByVisibility(asyncResult);
        }
        
        /// <summary>
        /// GetAllMyFolders needs only the context, while GetAllFoldersByAccountId takes an explicit
        /// accountId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((IPrinterService)(this)).EndGetAllMyFolders(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((IPrinterService)(this)).EndGetAllFoldersByAccountId(asyncResult);
        }
        
        /// <summary>
        /// GetRootFolders and GetMyRootFolders take identical arguments. Which set comes back
        /// depends only on which Begin/End pair is called.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetRootFolders(userContext, null, null);
            return ((IPrinterService)(this)).EndGetRootFolders(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((IPrinterService)(this)).EndGetMyRootFolders(asyncResult);
        }
    }
}
