/*
 * Lets callers open and close a WCF contract-service client without blocking, and call each
 * service operation as a plain blocking method. OpenAsync and CloseAsync create their begin, end
 * and completion delegates once, keep them in fields, and hand them to ClientBase.InvokeAsync.
 * InvokeAsync then reports the outcome through OnOpenCompleted or OnCloseCompleted. Every other
 * public method runs one Begin/End pair on the IContractService view of this client in sequence,
 * so the calling thread waits for the reply. All operations take an AbstractUserContext as their
 * first argument, except the three that obtain a user context. Warning 1591, for public members
 * without XML comments, is off for the whole file and restored at its end.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.RootNodes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ContextData;
namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<IContractService>, IContractService
    {
		/// <summary>
		/// Completion callback for OpenAsync, run by ClientBase.InvokeAsync once the end delegate
		/// has returned or thrown. The state is the InvokeAsyncCompletedEventArgs that InvokeAsync
		/// built, so the cast below holds only for calls routed through InvokeAsync.
		/// </summary>
		private void OnOpenCompleted(object state)
		{
			// When e is null nothing is invoked, so an error from opening goes unseen by the
			// caller of OpenAsync; nothing is thrown in its place.
			if ((this.e != null))
			{
				InvokeAsyncCompletedEventArgs args = ((InvokeAsyncCompletedEventArgs)(state));
				// Only Error, Cancelled and UserState are copied into the new
				// AsyncCompletedEventArgs, and this client is the sender; any Results array
				// carried by args is not passed on.
				this.e(this, new System.ComponentModel.AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
			}
		}
		
		/// <summary>
		/// Overload for callers that need no correlation token; the completion then reports a null
		/// UserState.
		/// </summary>
		public void OpenAsync()
		{
			this.OpenAsync(null);
		}
		
		/// <summary>
		/// Starts opening the channel without blocking; success or failure comes back only through
		/// OnOpenCompleted, never as an exception from this call.
		/// </summary>
		public void OpenAsync(object userState)
		{
			// Each of the three delegates is created on first use and kept in its field, so later
			// calls reuse the same instances rather than allocating new ones per call.
			if ((this.onBeginOpenDelegate == null))
			{
				this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
			}
			if ((this.onEndOpenDelegate == null))
			{
				this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
			}
			if ((this.onOpenCompletedDelegate == null))
			{
				this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
			}
			// inValues is null because opening takes no arguments. InvokeAsync calls the begin
			// delegate, calls the end delegate when the operation completes, then posts the
			// completion delegate through an AsyncOperation created at call time. The completion
			// therefore runs on the caller's synchronization context when one exists, with
			// userState returned as UserState.
			base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
		}
		
		/// <summary>
		/// Begin half for CloseAsync; inValues is ignored because closing takes no arguments. The
		/// cast is needed because ClientBase implements ICommunicationObject.BeginClose explicitly,
		/// so it cannot be called directly on the client.
		/// </summary>
		private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState)
		{
			return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
		}
		
		/// <summary>
		/// End half for CloseAsync; a failure thrown by EndClose is caught by InvokeAsync and
		/// recorded as Error in the completion args, not thrown to the CloseAsync caller.
		/// </summary>
		private object[] OnEndClose(System.IAsyncResult result)
		{
			((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
			// Null because closing produces no output values for the Results array.
			return null;
		}
		
		/// <summary>
		/// Completion callback for CloseAsync, built the same way as OnOpenCompleted; state must be
		/// the InvokeAsyncCompletedEventArgs created by InvokeAsync.
		/// </summary>
		private void OnCloseCompleted(object state)
		{
			// With f null the close outcome, including any Error, is not reported anywhere.
			if ((this.f != null))
			{
				InvokeAsyncCompletedEventArgs args = ((InvokeAsyncCompletedEventArgs)(state));
				// Copies Error, Cancelled and UserState into fresh AsyncCompletedEventArgs with
				// this client as sender.
				this.f(this, new System.ComponentModel.AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
			}
		}
		
		/// <summary>
		/// Overload with no correlation token; the close completion reports a null UserState.
		/// </summary>
		public void CloseAsync()
		{
			this.CloseAsync(null);
		}
		
		/// <summary>
		/// Closes without blocking, in the same way OpenAsync opens; it keeps its own three cached
		/// delegates, separate from the open ones.
		/// </summary>
		public void CloseAsync(object userState)
		{
			if ((this.onBeginCloseDelegate == null))
			{
				this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
			}
			if ((this.onEndCloseDelegate == null))
			{
				this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
			}
			if ((this.onCloseCompletedDelegate == null))
			{
				this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
			}
			// Same InvokeAsync shape as OpenAsync: begin with null inValues, then end, then the
			// posted completion carrying userState.
			base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
		}
		
		/// <summary>
		/// ClientBase calls this override when it needs the typed channel. Returning the nested
		/// ContractServiceClientChannel, built around this client, takes the place of the default
		/// factory-made channel.
		/// </summary>
		protected override IContractService CreateChannel()
		{
			return new ContractServiceWCFClient.ContractServiceClientChannel(this);
		}
		
		/// <summary>
		/// Blocking wrapper: Begin is called with a null callback and null state, and the matching
		/// End waits for the operation and returns its reply, with failures surfacing from End on
		/// this thread. Every wrapper below follows this two-step pattern and is virtual, so a
		/// subclass can override a single operation without affecting the others.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetSessionUserContext(userId, password, null, null);
			return ((IContractService)(this)).EndGetSessionUserContext(_result);
		}
		
		/// <summary>
		/// Same pattern as GetSessionUserContext but yields a PasswordCredentialsUserContext;
		/// userId and password go to the service as given, with no checks on this side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
			return ((IContractService)(this)).EndGetPasswordUserContext(_result);
		}
		
		/// <summary>
		/// Takes no credentials and no user context, so its Begin receives only the null callback
		/// and null state.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetGuestUserContext(null, null);
			return ((IContractService)(this)).EndGetGuestUserContext(_result);
		}
		
		/// <summary>
		/// Returns the boolean from EndExists unchanged; id is forwarded as given.
		/// </summary>
		public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginExists(userContext, id, null, null);
			return ((IContractService)(this)).EndExists(_result);
		}
		
		/// <summary>
		/// Returns an array of Folder for a folderID, whereas GetByID below returns a single Folder
		/// for an id.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
			return ((IContractService)(this)).EndGetByFolderID(_result);
		}
		
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetByID(userContext, id, null, null);
			return ((IContractService)(this)).EndGetByID(_result);
		}
		
		/// <summary>
		/// Takes only the user context; the whole array comes back in one reply.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetAll(userContext, null, null);
			return ((IContractService)(this)).EndGetAll(_result);
		}
		
		/// <summary>
		/// End is still called although nothing is returned, so Save returns only after the
		/// operation completes, and any failure is thrown here rather than lost.
		/// </summary>
		public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginSave(userContext, entity, null, null);
			((IContractService)(this)).EndSave(_result);
		}
		
		/// <summary>
		/// Void operation; as with Save, calling End makes this method wait for completion.
		/// </summary>
		public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginDelete(userContext, id, null, null);
			((IContractService)(this)).EndDelete(_result);
		}
		
		/// <summary>
		/// searchFor and matchType are forwarded together; this client does not interpret either
		/// one.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
			return ((IContractService)(this)).EndSearch(_result);
		}
		
		/// <summary>
		/// Returns FolderForTree entries, not Folder, like the other ForTree methods.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
			return ((IContractService)(this)).EndGetMyRecentFoldersForTree(_result);
		}
		
		/// <summary>
		/// Adding, removing and checking favorites are three separate operations. A
		/// FolderInFavorites check followed by an add is therefore two independent service calls.
		/// </summary>
		public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
			((IContractService)(this)).EndAddFolderToFavorites(_result);
		}
		
		/// <summary>
		/// Void counterpart of AddFolderToFavorites, taking the same folderId argument.
		/// </summary>
		public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
			((IContractService)(this)).EndRemoveFolderFromFavorites(_result);
		}
		
		/// <summary>
		/// Returns the boolean reply directly, and nothing about it is cached on the client side.
		/// </summary>
		public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
			return ((IContractService)(this)).EndFolderInFavorites(_result);
		}
		
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetMyFavorites(userContext, null, null);
			return ((IContractService)(this)).EndGetMyFavorites(_result);
		}
		
		/// <summary>
		/// Tree-shaped form of GetMyFavorites, returning FolderForTree entries.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
			return ((IContractService)(this)).EndGetMyFavoritesForTree(_result);
		}
		
		/// <summary>
		/// types and filterNames are both forwarded as given in the one request.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
			return ((IContractService)(this)).EndGetMyFavoriteEntities(_result);
		}
		
		/// <summary>
		/// Boolean reply straight from EndRecentIsEmpty; it costs a full round trip each time it is
		/// asked.
		/// </summary>
		public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginRecentIsEmpty(userContext, null, null);
			return ((IContractService)(this)).EndRecentIsEmpty(_result);
		}
		
		/// <summary>
		/// Same shape as RecentIsEmpty, covering favorites.
		/// </summary>
		public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
			return ((IContractService)(this)).EndFavoritesIsEmpty(_result);
		}
		
		/// <summary>
		/// The argument order is entityTypeName, entityId, folderId, and Begin receives them in
		/// that order. The history-folder methods below take entityId before entityTypeName, so the
		/// order needs care when moving between them.
		/// </summary>
		public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
			((IContractService)(this)).EndMoveToFolder(_result);
		}
		
		/// <summary>
		/// Enable and Disable are separate void operations on folderId alone; this client keeps no
		/// record of which one was last applied.
		/// </summary>
		public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
			((IContractService)(this)).EndEnablePermissionInheritance(_result);
		}
		
		public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
			((IContractService)(this)).EndDisablePermissionInheritance(_result);
		}
		
		/// <summary>
		/// Differs from GetMyDefaultFolderViewData only in the explicit accountId; actionTypes is
		/// forwarded unchanged in both.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
			return ((IContractService)(this)).EndGetDefaultFolderViewDataForAccount(_result);
		}
		
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
			return ((IContractService)(this)).EndGetMyDefaultFolderViewData(_result);
		}
		
		/// <summary>
		/// Each of the four folder-ID getters here returns the service's string as received, with
		/// no null or empty check on this side.
		/// </summary>
		public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
			return ((IContractService)(this)).EndGetDefaultFolderIDForAccount(_result);
		}
		
		public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
			return ((IContractService)(this)).EndGetMyDefaultFolderID(_result);
		}
		
		public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
			return ((IContractService)(this)).EndGetHomeFolderIDForAccount(_result);
		}
		
		public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
			return ((IContractService)(this)).EndGetMyHomeFolderID(_result);
		}
		
		/// <summary>
		/// Setting and clearing default folders is split into one void operation per scope, each
		/// its own round trip.
		/// </summary>
		public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
			((IContractService)(this)).EndSetMyDefaultFolder(_result);
		}
		
		/// <summary>
		/// accountId comes before folderId, matching the order in SetGroupDefaultFolder.
		/// </summary>
		public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
			((IContractService)(this)).EndSetAccountDefaultFolder(_result);
		}
		
		public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
			((IContractService)(this)).EndSetGroupDefaultFolder(_result);
		}
		
		public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
			((IContractService)(this)).EndSetPortalDefaultFolder(_result);
		}
		
		/// <summary>
		/// Takes only the user context; the group and account forms below add the id of the scope
		/// to clear.
		/// </summary>
		public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
			((IContractService)(this)).EndClearMyDefaultFolder(_result);
		}
		
		public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
			((IContractService)(this)).EndClearGroupDefaultFolder(_result);
		}
		
		public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
			((IContractService)(this)).EndClearAccountDefaultFolder(_result);
		}
		
		/// <summary>
		/// name and description go in a single request, so they are sent together rather than one
		/// at a time.
		/// </summary>
		public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
			((IContractService)(this)).EndSetNameAndDescription(_result);
		}
		
		/// <summary>
		/// Six arguments are forwarded in declaration order: userContext, actionTypes, typeName,
		/// entityID, searchActionText, searchType. Begin takes them in that same order, followed by
		/// the null callback and state.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
			return ((IContractService)(this)).EndSearchForActionsForAnyEntity(_result);
		}
		
		/// <summary>
		/// Returns description and actions together in one EntityDescriptionAndActions reply
		/// instead of two calls.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
			return ((IContractService)(this)).EndGetDescriptionAndActionsForAnyEntity(_result);
		}
		
		/// <summary>
		/// The string reply is returned as received, without being parsed or checked here.
		/// </summary>
		public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
			return ((IContractService)(this)).EndGetFolderUrl(_result);
		}
		
		/// <summary>
		/// Takes entityId before entityTypeName, the reverse of MoveToFolder.
		/// </summary>
		public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
			return ((IContractService)(this)).EndGetHistoryFolderId(_result);
		}
		
		/// <summary>
		/// Boolean form, with the same argument order as GetHistoryFolderId.
		/// </summary>
		public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
			return ((IContractService)(this)).EndHasHistoryFolder(_result);
		}
		
		/// <summary>
		/// Three creation variants follow: this one takes a folderBehaviorType, the default form
		/// omits it, and the WithId form also passes a historyFolderId. Each returns the service's
		/// string reply.
		/// </summary>
		public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
			return ((IContractService)(this)).EndCreateHistoryFolder(_result);
		}
		
		public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
			return ((IContractService)(this)).EndCreateDefaultHistoryFolder(_result);
		}
		
		/// <summary>
		/// The order is entityId, historyFolderId, entityTypeName, folderBehaviorType, so
		/// historyFolderId sits between the two entity arguments.
		/// </summary>
		public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
			return ((IContractService)(this)).EndCreateHistoryFolderWithId(_result);
		}
		
		/// <summary>
		/// parentFolderId comes before folderBehaviorTypeName, and the array reply is returned
		/// unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
			return ((IContractService)(this)).EndGetFoldersByBehaviorType(_result);
		}
		
		/// <summary>
		/// The root form takes only actionTypes, while the sub-folder form below also takes the
		/// target folderId.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
			return ((IContractService)(this)).EndGetCreateRootFolderActions(_result);
		}
		
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
			return ((IContractService)(this)).EndGetCreateSubFolderActions(_result);
		}
		
		/// <summary>
		/// The DataPair array is forwarded as given; the call is void, so End is used only to wait
		/// and to surface failures.
		/// </summary>
		public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
			((IContractService)(this)).EndCommitAdditionalFolderData(_result);
		}
		
		/// <summary>
		/// Two tag lookups take a single string each and return EntityHeaderData arrays from the
		/// service as received.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
			return ((IContractService)(this)).EndGetTaggedEntities(_result);
		}
		
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
			return ((IContractService)(this)).EndSearchTaggedEntities(_result);
		}
		
		/// <summary>
		/// Here preserveSubFolders is a flag. The three delete methods after this one are separate
		/// operations, not values of that flag.
		/// </summary>
		public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
			((IContractService)(this)).EndDeleteFolder(_result);
		}
		
		public virtual void DeleteFolderWithContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginDeleteFolderWithContent(userContext, folderID, null, null);
			((IContractService)(this)).EndDeleteFolderWithContent(_result);
		}
		
		public virtual void DeleteFolderContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginDeleteFolderContent(userContext, folderID, null, null);
			((IContractService)(this)).EndDeleteFolderContent(_result);
		}
		
		/// <summary>
		/// Takes the folder to delete and the new parent for its child folders, in that order.
		/// </summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
			((IContractService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(_result);
		}
		
		/// <summary>
		/// The boolean reply comes straight from EndEnsureFolderName; isRootFolder is forwarded as
		/// given, next to parentFolderId.
		/// </summary>
		public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
			return ((IContractService)(this)).EndEnsureFolderName(_result);
		}
		
		public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
			((IContractService)(this)).EndMoveAsRootFolder(_result);
		}
		
		/// <summary>
		/// state is forwarded as a plain string; no set of allowed values is checked on this side.
		/// </summary>
		public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
			((IContractService)(this)).EndSetFolderState(_result);
		}
		
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
			return ((IContractService)(this)).EndGetFolderEntitySummaries(_result);
		}
		
		/// <summary>
		/// Adds a root node from a folderID and an isEnabled flag. AddRootNodeFolderObject below
		/// sends a whole RootNodeFolder instead.
		/// </summary>
		public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
			((IContractService)(this)).EndAddRootNodeFolder(_result);
		}
		
		public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
			((IContractService)(this)).EndAddRootNodeFolderObject(_result);
		}
		
		/// <summary>
		/// Returns a single RootNodeFolder for a folder id; GetAllEnabledRootNodeFolders returns an
		/// array and takes no id.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
			return ((IContractService)(this)).EndGetRootNodeByFolderId(_result);
		}
		
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
			return ((IContractService)(this)).EndGetAllEnabledRootNodeFolders(_result);
		}
		
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
			return ((IContractService)(this)).EndGetSubFolderInfo(_result);
		}
		
		/// <summary>
		/// The path string is returned as received.
		/// </summary>
		public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
			return ((IContractService)(this)).EndGetFolderPath(_result);
		}
		
		/// <summary>
		/// Like GetEntitiesWithFilters below, but with a textToSearch argument between folderId and
		/// filterNames.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
			return ((IContractService)(this)).EndSearchEntitiesWithFilters(_result);
		}
		
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
			return ((IContractService)(this)).EndGetEntitiesWithFilters(_result);
		}
		
		/// <summary>
		/// The root and sub-folder filter methods differ only in the folderId argument, which the
		/// sub-folder form adds.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
			return ((IContractService)(this)).EndGetRootFoldersWithFilters(_result);
		}
		
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
			return ((IContractService)(this)).EndGetSubFoldersWithFilters(_result);
		}
		
		/// <summary>
		/// Sends one entityId with the filterNames array and returns the boolean reply.
		/// </summary>
		public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
			return ((IContractService)(this)).EndFilterEntity(_result);
		}
		
		/// <summary>
		/// specifiedGroupAction is named by its full TorveNor.Design.Report namespace, because that
		/// namespace has no using directive here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction GetActionBySpecifiedGroupAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, TorveNor.Design.Report.SpecifiedGroupAction specifiedGroupAction)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetActionBySpecifiedGroupAction(userContext, actionTypes, entities, specifiedGroupAction, null, null);
			return ((IContractService)(this)).EndGetActionBySpecifiedGroupAction(_result);
		}
		
		/// <summary>
		/// Folder summaries and state summaries each come as arrays for one folderID, and each is
		/// fetched in its own round trip.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
			return ((IContractService)(this)).EndGetFolderSummary(_result);
		}
		
		/// <summary>
		/// Final wrapper, with the same shape as GetFolderSummary but returning FolderStateSummary
		/// entries.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			System.IAsyncResult _result = ((IContractService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
			return ((IContractService)(this)).EndGetFolderStateSummary(_result);
		}
	}
}
#pragma warning restore 1591
