/*
 * Exposes the folder, favorites, default-folder, history-folder, root-node, tag and
 * filtered-search operations of IFixtureService as blocking calls on a WCF ClientBase client, and
 * supplies the channel factory hook and an asynchronous close. Each public operation other than
 * CloseAsync makes the same two-step trip: it starts the call through the IFixtureService Begin
 * member with a null callback and null state, then passes the returned IAsyncResult to the
 * matching End member and returns what End yields. The only fields used here are the three close
 * delegates, which CloseAsync creates on first use and then reuses. Arguments, nulls included, are
 * forwarded unchecked in the order they arrive.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class FixtureServiceWCFClient : System.ServiceModel.ClientBase<IFixtureService>, IFixtureService {
        
        /// <summary>
        /// Starts closing the client without blocking the caller; userState is handed to
        /// ClientBase.InvokeAsync, which carries it through to the completion callback so a caller
        /// can tell one close request from another.
        /// </summary>
        public void CloseAsync(object userState) {
            // Each of the three delegate fields is created only when it is still null, so the
            // first call allocates them and every later call reuses the same instances.
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IFixtureService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IFixtureService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                // The completion handler is wrapped as a SendOrPostCallback because InvokeAsync
                // posts completion through the synchronization context captured when the call
                // starts, so a caller on a UI thread gets OnCloseCompleted back on that thread.
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // The input values argument is null because closing takes no arguments; InvokeAsync
            // then runs the begin delegate, the end delegate and finally the completion delegate.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this override whenever it needs a channel, so every operation sent by
        /// this client travels through a FixtureServiceClientChannel bound to this instance.
        /// </summary>
        protected override IFixtureService CreateChannel() {
            return new FixtureServiceClientChannel(this);
        }

        /// <summary>
        /// The credential pair is forwarded as plain strings, userId first and password second;
        /// this method does not check either value before the call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // Passing null for both callback and state registers no completion callback, so the
            // reply is obtained only by the End call that follows, which makes the method blocking
            // from the caller's point of view.
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            // The cast makes the call go through the IFixtureService End member rather than any
            // same-named public member of this class; the IAsyncResult from Begin must be the one
            // handed in here.
            return ((IFixtureService)(this)).EndGetSessionUserContext(result);
        }

        /// <summary>
        /// Same userId then password shape as GetSessionUserContext; only the Begin/End pair and
        /// the returned context type differ.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IFixtureService)(this)).EndGetPasswordUserContext(result);
        }

        /// <summary>
        /// Takes no arguments, so the Begin call receives only the null callback and null state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetGuestUserContext(null, null);
            return ((IFixtureService)(this)).EndGetGuestUserContext(result);
        }

        /// <summary>
        /// Like every other operation below it, userContext goes first; a null context or null id
        /// is sent on as is.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginExists(userContext, id, null, null);
            return ((IFixtureService)(this)).EndExists(result);
        }

        /// <summary>
        /// Returns an array of folders for the given folder id, whereas GetByID returns a single
        /// Folder for its id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IFixtureService)(this)).EndGetByFolderID(result);
        }

        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IFixtureService)(this)).EndGetByID(result);
        }

        /// <summary>
        /// Takes only the context, so the result depends on nothing but userContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetAll(userContext, null, null);
            return ((IFixtureService)(this)).EndGetAll(result);
        }

        /// <summary>
        /// Although Save returns nothing, End is still called so the method returns only once the
        /// operation has finished; removing it would let the caller continue before the save
        /// completed.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginSave(userContext, entity, null, null);
            ((IFixtureService)(this)).EndSave(result);
        }

        /// <summary>
        /// Same blocking void pattern as Save: Begin starts the call, End waits for it, and no
        /// value is passed back.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginDelete(userContext, id, null, null);
            ((IFixtureService)(this)).EndDelete(result);
        }

        /// <summary>
        /// searchFor and matchType are forwarded together and unchanged; the QueryMatchType value
        /// is not interpreted here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IFixtureService)(this)).EndSearch(result);
        }

        /// <summary>
        /// Returns FolderForTree items instead of Folder, in the same blocking Begin/End pattern.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((IFixtureService)(this)).EndGetMyRecentFoldersForTree(result);
        }

        /// <summary>
        /// AddFolderToFavorites and RemoveFolderFromFavorites both take only the context and
        /// folderId and return nothing; FolderInFavorites below reports the outcome as a bool.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((IFixtureService)(this)).EndAddFolderToFavorites(result);
        }

        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((IFixtureService)(this)).EndRemoveFolderFromFavorites(result);
        }

        /// <summary>
        /// The bool comes straight from EndFolderInFavorites with no local conversion.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((IFixtureService)(this)).EndFolderInFavorites(result);
        }

        /// <summary>
        /// GetMyFavorites returns Folder items while GetMyFavoritesForTree below returns
        /// FolderForTree items for the same context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((IFixtureService)(this)).EndGetMyFavorites(result);
        }

        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((IFixtureService)(this)).EndGetMyFavoritesForTree(result);
        }

        /// <summary>
        /// The types and filterNames arrays are passed through by reference without being copied or
        /// inspected here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((IFixtureService)(this)).EndGetMyFavoriteEntities(result);
        }

        /// <summary>
        /// RecentIsEmpty and FavoritesIsEmpty each return the End result directly, needing nothing
        /// but the context.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((IFixtureService)(this)).EndRecentIsEmpty(result);
        }

        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((IFixtureService)(this)).EndFavoritesIsEmpty(result);
        }

        /// <summary>
        /// All three identifiers are strings, in the order entityTypeName, entityId, folderId;
        /// swapping two of them would still compile and send the wrong values, so the order must be
        /// kept.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((IFixtureService)(this)).EndMoveToFolder(result);
        }

        /// <summary>
        /// EnablePermissionInheritance and DisablePermissionInheritance share the same context and
        /// folderId shape and both block until End returns.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((IFixtureService)(this)).EndEnablePermissionInheritance(result);
        }

        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((IFixtureService)(this)).EndDisablePermissionInheritance(result);
        }

        /// <summary>
        /// The account variant takes accountId before actionTypes; GetMyDefaultFolderViewData below
        /// drops accountId and keeps actionTypes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((IFixtureService)(this)).EndGetDefaultFolderViewDataForAccount(result);
        }

        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((IFixtureService)(this)).EndGetMyDefaultFolderViewData(result);
        }

        /// <summary>
        /// The ForAccount methods take an explicit accountId, while the My methods that follow take
        /// only the context; all four return a string from End.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((IFixtureService)(this)).EndGetDefaultFolderIDForAccount(result);
        }

        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((IFixtureService)(this)).EndGetMyDefaultFolderID(result);
        }

        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((IFixtureService)(this)).EndGetHomeFolderIDForAccount(result);
        }

        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((IFixtureService)(this)).EndGetMyHomeFolderID(result);
        }

        /// <summary>
        /// SetMyDefaultFolder takes only folderId; the account, group and portal setters below add
        /// their own identifier ahead of folderId.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((IFixtureService)(this)).EndSetMyDefaultFolder(result);
        }

        /// <summary>
        /// accountId comes before folderId; both are strings, so reversing them would compile
        /// silently.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((IFixtureService)(this)).EndSetAccountDefaultFolder(result);
        }

        /// <summary>
        /// groupId then folderId, again two strings whose order is not checked by the compiler.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((IFixtureService)(this)).EndSetGroupDefaultFolder(result);
        }

        /// <summary>
        /// Same shape as SetMyDefaultFolder: context and folderId only.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((IFixtureService)(this)).EndSetPortalDefaultFolder(result);
        }

        /// <summary>
        /// The Clear methods mirror the setters without a folderId: none for the caller's own
        /// default, a groupId or an accountId otherwise.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((IFixtureService)(this)).EndClearMyDefaultFolder(result);
        }

        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((IFixtureService)(this)).EndClearGroupDefaultFolder(result);
        }

        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((IFixtureService)(this)).EndClearAccountDefaultFolder(result);
        }

        /// <summary>
        /// folderId, name and description are all strings forwarded in that order; a null name or
        /// description is sent unchanged.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((IFixtureService)(this)).EndSetNameAndDescription(result);
        }

        /// <summary>
        /// Six arguments go into Begin in signature order, with the null callback and state
        /// appended after searchType.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((IFixtureService)(this)).EndSearchForActionsForAnyEntity(result);
        }

        /// <summary>
        /// Same leading arguments as SearchForActionsForAnyEntity without the search text and
        /// search type; returns a single EntityDescriptionAndActions.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IFixtureService)(this)).EndGetDescriptionAndActionsForAnyEntity(result);
        }

        /// <summary>
        /// Returns the string from EndGetFolderUrl with no local processing.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((IFixtureService)(this)).EndGetFolderUrl(result);
        }

        /// <summary>
        /// Here entityId precedes entityTypeName, the reverse of MoveToFolder, so callers must not
        /// copy the argument order from one to the other.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((IFixtureService)(this)).EndGetHistoryFolderId(result);
        }

        /// <summary>
        /// HasHistoryFolder takes the same entityId then entityTypeName pair as GetHistoryFolderId
        /// and returns a bool.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IFixtureService)(this)).EndHasHistoryFolder(result);
        }

        /// <summary>
        /// folderBehaviorType is a string appended after the entity pair; the method returns the
        /// string that End yields.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((IFixtureService)(this)).EndCreateHistoryFolder(result);
        }

        /// <summary>
        /// Same entity pair as CreateHistoryFolder without the behavior type.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IFixtureService)(this)).EndCreateDefaultHistoryFolder(result);
        }

        /// <summary>
        /// historyFolderId sits between entityId and entityTypeName; all four identifiers are
        /// strings, so the positions must be kept exactly.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((IFixtureService)(this)).EndCreateHistoryFolderWithId(result);
        }

        /// <summary>
        /// Takes parentFolderId and the behavior type name, both strings, and returns an array of
        /// Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((IFixtureService)(this)).EndGetFoldersByBehaviorType(result);
        }

        /// <summary>
        /// The root variant needs only actionTypes; GetCreateSubFolderActions below adds folderId
        /// after actionTypes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((IFixtureService)(this)).EndGetCreateRootFolderActions(result);
        }

        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((IFixtureService)(this)).EndGetCreateSubFolderActions(result);
        }

        /// <summary>
        /// The DataPair array is forwarded unchanged with folderId; nothing is returned, but End is
        /// still awaited.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((IFixtureService)(this)).EndCommitAdditionalFolderData(result);
        }

        /// <summary>
        /// GetTaggedEntities and SearchTaggedEntities share one shape, a context plus one tag
        /// string, and both return EntityHeaderData arrays.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((IFixtureService)(this)).EndGetTaggedEntities(result);
        }

        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((IFixtureService)(this)).EndSearchTaggedEntities(result);
        }

        /// <summary>
        /// preserveSubFolders is forwarded as given; DeleteFolderMoveChildFoldersToNewFolder below
        /// takes a target parent id instead of the flag.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((IFixtureService)(this)).EndDeleteFolder(result);
        }

        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((IFixtureService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }

        /// <summary>
        /// parentFolderId, name and isRootFolder are forwarded in that order, and the bool from End
        /// is returned.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((IFixtureService)(this)).EndEnsureFolderName(result);
        }

        /// <summary>
        /// Takes only folderId and returns nothing.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((IFixtureService)(this)).EndMoveAsRootFolder(result);
        }

        /// <summary>
        /// state is a plain string forwarded with folderId and not checked here.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((IFixtureService)(this)).EndSetFolderState(result);
        }

        /// <summary>
        /// Returns the FolderEntitySummaryData array from End unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((IFixtureService)(this)).EndGetFolderEntitySummaries(result);
        }

        /// <summary>
        /// folderID and isEnabled are forwarded as a pair; AddRootNodeFolderObject below sends a
        /// whole RootNodeFolder instead.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((IFixtureService)(this)).EndAddRootNodeFolder(result);
        }

        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((IFixtureService)(this)).EndAddRootNodeFolderObject(result);
        }

        /// <summary>
        /// GetRootNodeByFolderId returns one RootNodeFolder, while GetAllEnabledRootNodeFolders
        /// below returns an array for the context alone.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((IFixtureService)(this)).EndGetRootNodeByFolderId(result);
        }

        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((IFixtureService)(this)).EndGetAllEnabledRootNodeFolders(result);
        }

        /// <summary>
        /// GetSubFolderInfo and GetFolderPath each take a folderId; the first returns SubFolderInfo
        /// items, the second a string.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((IFixtureService)(this)).EndGetSubFolderInfo(result);
        }

        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((IFixtureService)(this)).EndGetFolderPath(result);
        }

        /// <summary>
        /// Five arguments in order types, folderId, textToSearch, filterNames after the context;
        /// GetEntitiesWithFilters below is the same call without textToSearch.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((IFixtureService)(this)).EndSearchEntitiesWithFilters(result);
        }

        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IFixtureService)(this)).EndGetEntitiesWithFilters(result);
        }

        /// <summary>
        /// The root variant takes no folderId; GetSubFoldersWithFilters below inserts folderId
        /// between types and filterNames.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((IFixtureService)(this)).EndGetRootFoldersWithFilters(result);
        }

        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IFixtureService)(this)).EndGetSubFoldersWithFilters(result);
        }

        /// <summary>
        /// Returns the bool from EndFilterEntity for one entityId checked against filterNames.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((IFixtureService)(this)).EndFilterEntity(result);
        }

        /// <summary>
        /// GetFolderSummary and GetFolderStateSummary take only folderID; the ByVisibility pair
        /// below adds includeHidden as a third argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((IFixtureService)(this)).EndGetFolderSummary(result);
        }

        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((IFixtureService)(this)).EndGetFolderStateSummary(result);
        }

        /// <summary>
        /// includeHidden is forwarded as given and the FolderSummary array from End is returned.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IFixtureService)(this)).EndGetFolderSummaryByVisibility(result);
        }

        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IFixtureService)(this)).EndGetFolderStateSummaryByVisibility(result);
        }

        /// <summary>
        /// GetAllMyFolders relies on the context alone, while GetAllFoldersByAccountId below names
        /// the account explicitly.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((IFixtureService)(this)).EndGetAllMyFolders(result);
        }

        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((IFixtureService)(this)).EndGetAllFoldersByAccountId(result);
        }

        /// <summary>
        /// GetRootFolders and GetMyRootFolders take the same single context argument and return
        /// Folder arrays.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetRootFolders(userContext, null, null);
            return ((IFixtureService)(this)).EndGetRootFolders(result);
        }

        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFixtureService)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((IFixtureService)(this)).EndGetMyRootFolders(result);
        }
    }
}
