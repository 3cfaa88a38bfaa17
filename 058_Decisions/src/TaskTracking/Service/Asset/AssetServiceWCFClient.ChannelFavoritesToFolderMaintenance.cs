/*
 * Carries asynchronous calls to a remote asset service over a WCF channel, covering favorites,
 * recent and favorites emptiness checks, default and home folders, permission inheritance, history
 * folders, folder actions, tags, folder deletion, moves and naming. Each Begin method packs its
 * arguments into an object array in the operation's parameter order and hands that array, the
 * operation name, the caller's callback and state to ChannelBase.BeginInvoke. The matching End
 * method passes the same operation name and the IAsyncResult to EndInvoke, then casts the returned
 * object to the operation's result type. A caller must keep the IAsyncResult from a Begin call, or
 * take the one given to its callback, and pass it to the End method of the same operation to get
 * the result or see any failure. Every Begin method here puts the user context at index 0, and the
 * channel keeps no state of its own between a Begin and its End.
 */
namespace Decisions.TaskTracking.Service.Asset {
    
  public partial class AssetServiceWCFClient : System.ServiceModel.ClientBase<IAssetService>, IAssetService {
    
    private partial class AssetServiceClientChannel : System.ServiceModel.ClientBase<IAssetService>.ChannelBase<IAssetService>, IAssetService {
      
      /// <summary>
      /// Completes an AddFolderToFavorites call; the empty array tells EndInvoke there are no out
      /// or ref parameters to fill, and any failure of the remote call is raised here rather than
      /// at Begin.
      /// </summary>
      public void EndAddFolderToFavorites(System.IAsyncResult result) {
        object[] _args = new object[0];
        // The name must be the same one the call was begun with; passing a result from a different
        // operation's Begin is not matched here and surfaces as an error from the channel.
        base.EndInvoke("AddFolderToFavorites", _args, result);
      }

      /// <summary>
      /// The array length of 2 equals the number of contract parameters, user context then folder
      /// id; the callback and asyncState are not packed but go to BeginInvoke separately and come
      /// back through the IAsyncResult.
      /// </summary>
      public System.IAsyncResult BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = folderId;
        // The returned IAsyncResult is the only handle on the call, so the caller must keep it for
        // EndRemoveFolderFromFavorites.
        System.IAsyncResult _result = base.BeginInvoke("RemoveFolderFromFavorites", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// No value is returned; calling this still matters because it is where a failed removal
      /// shows up as an exception.
      /// </summary>
      public void EndRemoveFolderFromFavorites(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("RemoveFolderFromFavorites", _args, result);
      }

      /// <summary>
      /// Same shape as the removal call: user context at index 0 and the folder id at index 1.
      /// </summary>
      public System.IAsyncResult BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = folderId;
        System.IAsyncResult _result = base.BeginInvoke("FolderInFavorites", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// The cast unboxes the object EndInvoke returns, so it expects a boxed bool; a returned
      /// object of any other type would make the cast throw.
      /// </summary>
      public bool EndFolderInFavorites(System.IAsyncResult result) {
        object[] _args = new object[0];
        bool _result = ((bool)(base.EndInvoke("FolderInFavorites", _args, result)));
        return _result;
      }

      /// <summary>
      /// The user context is the single argument, so it is the only thing the service receives to
      /// decide whose favorites to return.
      /// </summary>
      public System.IAsyncResult BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[1];
        _args[0] = userContext;
        System.IAsyncResult _result = base.BeginInvoke("GetMyFavorites", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// A reference cast on the returned object; a null result passes through as null, so callers
      /// should be ready for that as well as for an empty array.
      /// </summary>
      public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(System.IAsyncResult result) {
        object[] _args = new object[0];
        TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyFavorites", _args, result)));
        return _result;
      }

      /// <summary>
      /// Takes the same single argument as GetMyFavorites but calls a separately named operation
      /// whose result type differs.
      /// </summary>
      public System.IAsyncResult BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[1];
        _args[0] = userContext;
        System.IAsyncResult _result = base.BeginInvoke("GetMyFavoritesForTree", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Returns FolderForTree elements rather than Folder elements, so the results of the two
      /// favorites calls are not interchangeable.
      /// </summary>
      public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyFavoritesForTree(System.IAsyncResult result) {
        object[] _args = new object[0];
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyFavoritesForTree", _args, result)));
        return _result;
      }

      /// <summary>
      /// Three slots: user context, the entity type array at index 1 and the filter name array at
      /// index 2; swapping the two arrays would not compile as the element types differ, but their
      /// order must still match the contract.
      /// </summary>
      public System.IAsyncResult BeginGetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = types;
        _args[2] = filterNames;
        System.IAsyncResult _result = base.BeginInvoke("GetMyFavoriteEntities", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// The result is cast to an array of FavoriteReturn, the element type this operation carries
      /// instead of folders.
      /// </summary>
      public TorveNor.ServiceLayer.Services.FavoriteReturn[] EndGetMyFavoriteEntities(System.IAsyncResult result) {
        object[] _args = new object[0];
        TorveNor.ServiceLayer.Services.FavoriteReturn[] _result = ((TorveNor.ServiceLayer.Services.FavoriteReturn[])(base.EndInvoke("GetMyFavoriteEntities", _args, result)));
        return _result;
      }

      /// <summary>
      /// Only the user context is sent; the yes or no answer comes back through EndRecentIsEmpty.
      /// </summary>
      public System.IAsyncResult BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[1];
        _args[0] = userContext;
        System.IAsyncResult _result = base.BeginInvoke("RecentIsEmpty", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Unboxes the reply to bool in the same way as the other yes or no operations in this class.
      /// </summary>
      public bool EndRecentIsEmpty(System.IAsyncResult result) {
        object[] _args = new object[0];
        bool _result = ((bool)(base.EndInvoke("RecentIsEmpty", _args, result)));
        return _result;
      }

      /// <summary>
      /// Mirrors BeginRecentIsEmpty with a different operation name, so a wrong name string would
      /// silently query the other list.
      /// </summary>
      public System.IAsyncResult BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[1];
        _args[0] = userContext;
        System.IAsyncResult _result = base.BeginInvoke("FavoritesIsEmpty", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Like EndRecentIsEmpty, the boxed reply must be a bool for the cast to succeed.
      /// </summary>
      public bool EndFavoritesIsEmpty(System.IAsyncResult result) {
        object[] _args = new object[0];
        bool _result = ((bool)(base.EndInvoke("FavoritesIsEmpty", _args, result)));
        return _result;
      }

      /// <summary>
      /// Four slots in contract order: user context, entity type name, entity id, folder id; all
      /// three ids are strings, so a mix-up in order compiles and sends values to the wrong
      /// parameters.
      /// </summary>
      public System.IAsyncResult BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[4];
        _args[0] = userContext;
        _args[1] = entityTypeName;
        _args[2] = entityId;
        _args[3] = folderId;
        System.IAsyncResult _result = base.BeginInvoke("MoveToFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Completes the move; the call has no result, but errors from the service are raised here.
      /// </summary>
      public void EndMoveToFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("MoveToFolder", _args, result);
      }

      /// <summary>
      /// Enable and disable differ only in the operation name string, each with user context at
      /// index 0 and folder id at index 1.
      /// </summary>
      public System.IAsyncResult BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = folderId;
        System.IAsyncResult _result = base.BeginInvoke("EnablePermissionInheritance", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Ends the enable call; it has to be given the IAsyncResult from
      /// BeginEnablePermissionInheritance, not the disable one.
      /// </summary>
      public void EndEnablePermissionInheritance(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("EnablePermissionInheritance", _args, result);
      }

      /// <summary>
      /// Same two-slot layout as the enable call, routed to the opposite operation by its name.
      /// </summary>
      public System.IAsyncResult BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = folderId;
        System.IAsyncResult _result = base.BeginInvoke("DisablePermissionInheritance", _args, callback, asyncState);
        return _result;
      }
      
      public void EndDisablePermissionInheritance(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("DisablePermissionInheritance", _args, result);
      }

      /// <summary>
      /// Slots are user context, account id, then the array of action types; the account id makes
      /// this the per-account form of GetMyDefaultFolderViewData.
      /// </summary>
      public System.IAsyncResult BeginGetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = accountId;
        _args[2] = actionTypes;
        System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderViewDataForAccount", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// The reply is cast to a single FolderViewData object, not an array.
      /// </summary>
      public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
        object[] _args = new object[0];
        TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetDefaultFolderViewDataForAccount", _args, result)));
        return _result;
      }

      /// <summary>
      /// With no account id the action type array moves up to index 1, so the array is two long
      /// instead of three.
      /// </summary>
      public System.IAsyncResult BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = actionTypes;
        System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderViewData", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Returns the same FolderViewData type as the per-account variant.
      /// </summary>
      public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
        object[] _args = new object[0];
        TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetMyDefaultFolderViewData", _args, result)));
        return _result;
      }

      /// <summary>
      /// Per-account form: the account id sits at index 1 after the user context.
      /// </summary>
      public System.IAsyncResult BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = accountId;
        System.IAsyncResult _result = base.BeginInvoke("GetDefaultFolderIDForAccount", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// The folder id comes back as a string; a null reply passes through the cast unchanged.
      /// </summary>
      public string EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
        object[] _args = new object[0];
        string _result = ((string)(base.EndInvoke("GetDefaultFolderIDForAccount", _args, result)));
        return _result;
      }

      /// <summary>
      /// The user context alone is sent to look up the default folder id.
      /// </summary>
      public System.IAsyncResult BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[1];
        _args[0] = userContext;
        System.IAsyncResult _result = base.BeginInvoke("GetMyDefaultFolderID", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Casts the reply to string as the per-account variant does.
      /// </summary>
      public string EndGetMyDefaultFolderID(System.IAsyncResult result) {
        object[] _args = new object[0];
        string _result = ((string)(base.EndInvoke("GetMyDefaultFolderID", _args, result)));
        return _result;
      }

      /// <summary>
      /// Same layout as GetDefaultFolderIDForAccount but names the home folder operation.
      /// </summary>
      public System.IAsyncResult BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = accountId;
        System.IAsyncResult _result = base.BeginInvoke("GetHomeFolderIDForAccount", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Returns the home folder id as a string.
      /// </summary>
      public string EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
        object[] _args = new object[0];
        string _result = ((string)(base.EndInvoke("GetHomeFolderIDForAccount", _args, result)));
        return _result;
      }

      /// <summary>
      /// Single-slot call for the home folder id tied to the user context.
      /// </summary>
      public System.IAsyncResult BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[1];
        _args[0] = userContext;
        System.IAsyncResult _result = base.BeginInvoke("GetMyHomeFolderID", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// The string cast lets a null reply through as null.
      /// </summary>
      public string EndGetMyHomeFolderID(System.IAsyncResult result) {
        object[] _args = new object[0];
        string _result = ((string)(base.EndInvoke("GetMyHomeFolderID", _args, result)));
        return _result;
      }

      /// <summary>
      /// Two slots, user context and the folder id to store as the default.
      /// </summary>
      public System.IAsyncResult BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = folderId;
        System.IAsyncResult _result = base.BeginInvoke("SetMyDefaultFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// The set has no result; completing it is where failures surface.
      /// </summary>
      public void EndSetMyDefaultFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("SetMyDefaultFolder", _args, result);
      }

      /// <summary>
      /// Three slots: user context, then account id at index 1 and folder id at index 2; both are
      /// strings, so their order must follow the contract.
      /// </summary>
      public System.IAsyncResult BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = accountId;
        _args[2] = folderId;
        System.IAsyncResult _result = base.BeginInvoke("SetAccountDefaultFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Ends the per-account set and returns nothing.
      /// </summary>
      public void EndSetAccountDefaultFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("SetAccountDefaultFolder", _args, result);
      }

      /// <summary>
      /// Same three-slot layout as the account form, with a group id at index 1 instead.
      /// </summary>
      public System.IAsyncResult BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = groupId;
        _args[2] = folderId;
        System.IAsyncResult _result = base.BeginInvoke("SetGroupDefaultFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Completes the group default change.
      /// </summary>
      public void EndSetGroupDefaultFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("SetGroupDefaultFolder", _args, result);
      }

      /// <summary>
      /// Only the folder id follows the user context, since no account or group is named.
      /// </summary>
      public System.IAsyncResult BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = folderId;
        System.IAsyncResult _result = base.BeginInvoke("SetPortalDefaultFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Ends the portal default change.
      /// </summary>
      public void EndSetPortalDefaultFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("SetPortalDefaultFolder", _args, result);
      }

      /// <summary>
      /// Clearing the caller's own default needs only the user context.
      /// </summary>
      public System.IAsyncResult BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[1];
        _args[0] = userContext;
        System.IAsyncResult _result = base.BeginInvoke("ClearMyDefaultFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Completes the clear and reports any service failure.
      /// </summary>
      public void EndClearMyDefaultFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("ClearMyDefaultFolder", _args, result);
      }

      /// <summary>
      /// Group id at index 1 selects whose default is cleared.
      /// </summary>
      public System.IAsyncResult BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = groupId;
        System.IAsyncResult _result = base.BeginInvoke("ClearGroupDefaultFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Ends the group clear call.
      /// </summary>
      public void EndClearGroupDefaultFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("ClearGroupDefaultFolder", _args, result);
      }

      /// <summary>
      /// Account id at index 1 selects whose default is cleared.
      /// </summary>
      public System.IAsyncResult BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = accountId;
        System.IAsyncResult _result = base.BeginInvoke("ClearAccountDefaultFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Ends the account clear call.
      /// </summary>
      public void EndClearAccountDefaultFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("ClearAccountDefaultFolder", _args, result);
      }

      /// <summary>
      /// Four slots: user context, folder id, then name at index 2 and description at index 3; both
      /// text values are strings, so swapping them compiles but stores them under the wrong field.
      /// </summary>
      public System.IAsyncResult BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[4];
        _args[0] = userContext;
        _args[1] = folderId;
        _args[2] = name;
        _args[3] = description;
        System.IAsyncResult _result = base.BeginInvoke("SetNameAndDescription", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Completes the rename; there is no returned value.
      /// </summary>
      public void EndSetNameAndDescription(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("SetNameAndDescription", _args, result);
      }

      /// <summary>
      /// The widest call here, six slots: user context, action types, type name, entity id, the
      /// array of search texts and the search type; the search type is an enum and is boxed when
      /// stored in the object array.
      /// </summary>
      public System.IAsyncResult BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[6];
        _args[0] = userContext;
        _args[1] = actionTypes;
        _args[2] = typeName;
        _args[3] = entityID;
        _args[4] = searchActionText;
        _args[5] = searchType;
        System.IAsyncResult _result = base.BeginInvoke("SearchForActionsForAnyEntity", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// The reply is cast to an array of BaseActionType.
      /// </summary>
      public TorveNor.ServiceLayer.Actions.BaseActionType[] EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
        object[] _args = new object[0];
        TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("SearchForActionsForAnyEntity", _args, result)));
        return _result;
      }

      /// <summary>
      /// Four slots in contract order: user context, action types, type name and entity id, the
      /// same leading order as the search call without its last two slots.
      /// </summary>
      public System.IAsyncResult BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[4];
        _args[0] = userContext;
        _args[1] = actionTypes;
        _args[2] = typeName;
        _args[3] = entityID;
        System.IAsyncResult _result = base.BeginInvoke("GetDescriptionAndActionsForAnyEntity", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Returns a single EntityDescriptionAndActions object.
      /// </summary>
      public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
        object[] _args = new object[0];
        TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions _result = ((TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)(base.EndInvoke("GetDescriptionAndActionsForAnyEntity", _args, result)));
        return _result;
      }

      /// <summary>
      /// User context and folder id, in the common two-slot layout.
      /// </summary>
      public System.IAsyncResult BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = folderId;
        System.IAsyncResult _result = base.BeginInvoke("GetFolderUrl", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// The URL comes back as a string.
      /// </summary>
      public string EndGetFolderUrl(System.IAsyncResult result) {
        object[] _args = new object[0];
        string _result = ((string)(base.EndInvoke("GetFolderUrl", _args, result)));
        return _result;
      }

      /// <summary>
      /// Note the order here: entity id at index 1 before the entity type name at index 2, the
      /// reverse of MoveToFolder's type name then entity id.
      /// </summary>
      public System.IAsyncResult BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = entityId;
        _args[2] = entityTypeName;
        System.IAsyncResult _result = base.BeginInvoke("GetHistoryFolderId", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Returns the folder id as a string.
      /// </summary>
      public string EndGetHistoryFolderId(System.IAsyncResult result) {
        object[] _args = new object[0];
        string _result = ((string)(base.EndInvoke("GetHistoryFolderId", _args, result)));
        return _result;
      }

      /// <summary>
      /// Uses the same entity id then type name order as GetHistoryFolderId.
      /// </summary>
      public System.IAsyncResult BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = entityId;
        _args[2] = entityTypeName;
        System.IAsyncResult _result = base.BeginInvoke("HasHistoryFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Unboxes the reply to bool.
      /// </summary>
      public bool EndHasHistoryFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        bool _result = ((bool)(base.EndInvoke("HasHistoryFolder", _args, result)));
        return _result;
      }

      /// <summary>
      /// Adds the folder behavior type as a fourth slot after the entity id and type name.
      /// </summary>
      public System.IAsyncResult BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[4];
        _args[0] = userContext;
        _args[1] = entityId;
        _args[2] = entityTypeName;
        _args[3] = folderBehaviorType;
        System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Returns a string from the create call.
      /// </summary>
      public string EndCreateHistoryFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        string _result = ((string)(base.EndInvoke("CreateHistoryFolder", _args, result)));
        return _result;
      }

      /// <summary>
      /// Same three slots as HasHistoryFolder, with no behavior type supplied.
      /// </summary>
      public System.IAsyncResult BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = entityId;
        _args[2] = entityTypeName;
        System.IAsyncResult _result = base.BeginInvoke("CreateDefaultHistoryFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Returns a string, as the other create calls do.
      /// </summary>
      public string EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        string _result = ((string)(base.EndInvoke("CreateDefaultHistoryFolder", _args, result)));
        return _result;
      }

      /// <summary>
      /// Five slots: the caller-chosen history folder id is at index 2, between the entity id and
      /// the entity type name, so it shifts the type name to index 3 and the behavior type to index
      /// 4.
      /// </summary>
      public System.IAsyncResult BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[5];
        _args[0] = userContext;
        _args[1] = entityId;
        _args[2] = historyFolderId;
        _args[3] = entityTypeName;
        _args[4] = folderBehaviorType;
        System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolderWithId", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Returns a string like the other history folder create calls.
      /// </summary>
      public string EndCreateHistoryFolderWithId(System.IAsyncResult result) {
        object[] _args = new object[0];
        string _result = ((string)(base.EndInvoke("CreateHistoryFolderWithId", _args, result)));
        return _result;
      }

      /// <summary>
      /// Parent folder id at index 1, behavior type name at index 2.
      /// </summary>
      public System.IAsyncResult BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = parentFolderId;
        _args[2] = folderBehaviorTypeName;
        System.IAsyncResult _result = base.BeginInvoke("GetFoldersByBehaviorType", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// The reply is cast to an array of Folder.
      /// </summary>
      public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetFoldersByBehaviorType(System.IAsyncResult result) {
        object[] _args = new object[0];
        TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetFoldersByBehaviorType", _args, result)));
        return _result;
      }

      /// <summary>
      /// Action types at index 1 and nothing else besides the user context.
      /// </summary>
      public System.IAsyncResult BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = actionTypes;
        System.IAsyncResult _result = base.BeginInvoke("GetCreateRootFolderActions", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Returns the actions as a BaseActionType array.
      /// </summary>
      public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateRootFolderActions(System.IAsyncResult result) {
        object[] _args = new object[0];
        TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateRootFolderActions", _args, result)));
        return _result;
      }

      /// <summary>
      /// Unlike most folder calls here, the folder id comes last, at index 2, after the action type
      /// array.
      /// </summary>
      public System.IAsyncResult BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = actionTypes;
        _args[2] = folderId;
        System.IAsyncResult _result = base.BeginInvoke("GetCreateSubFolderActions", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Cast to BaseActionType array as the root folder variant is.
      /// </summary>
      public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateSubFolderActions(System.IAsyncResult result) {
        object[] _args = new object[0];
        TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateSubFolderActions", _args, result)));
        return _result;
      }

      /// <summary>
      /// Folder id at index 1 and the DataPair array at index 2.
      /// </summary>
      public System.IAsyncResult BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = folderId;
        _args[2] = data;
        System.IAsyncResult _result = base.BeginInvoke("CommitAdditionalFolderData", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Completes the commit; failures from the service are raised here.
      /// </summary>
      public void EndCommitAdditionalFolderData(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("CommitAdditionalFolderData", _args, result);
      }

      /// <summary>
      /// The tag name at index 1 is the single filter value sent with the user context.
      /// </summary>
      public System.IAsyncResult BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = tagName;
        System.IAsyncResult _result = base.BeginInvoke("GetTaggedEntities", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Returns EntityHeaderData elements from the mapper namespace rather than folder types.
      /// </summary>
      public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTaggedEntities(System.IAsyncResult result) {
        object[] _args = new object[0];
        TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetTaggedEntities", _args, result)));
        return _result;
      }

      /// <summary>
      /// Same layout as GetTaggedEntities, but the value at index 1 is the text to search tags for.
      /// </summary>
      public System.IAsyncResult BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = tagToSearch;
        System.IAsyncResult _result = base.BeginInvoke("SearchTaggedEntities", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Returns the same EntityHeaderData array type as GetTaggedEntities.
      /// </summary>
      public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchTaggedEntities(System.IAsyncResult result) {
        object[] _args = new object[0];
        TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchTaggedEntities", _args, result)));
        return _result;
      }

      /// <summary>
      /// The preserveSubFolders flag is boxed into slot 2 after the folder id.
      /// </summary>
      public System.IAsyncResult BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = folderID;
        _args[2] = preserveSubFolders;
        System.IAsyncResult _result = base.BeginInvoke("DeleteFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Completes the delete; there is no result, and service errors appear here.
      /// </summary>
      public void EndDeleteFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("DeleteFolder", _args, result);
      }

      /// <summary>
      /// Folder id at index 1 and the id of the new parent for the child folders at index 2.
      /// </summary>
      public System.IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = folderID;
        _args[2] = newParentFolderID;
        System.IAsyncResult _result = base.BeginInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Ends the delete-and-move call.
      /// </summary>
      public void EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, result);
      }

      /// <summary>
      /// Four slots: user context, parent folder id, name and the boxed isRootFolder flag, in that
      /// order.
      /// </summary>
      public System.IAsyncResult BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[4];
        _args[0] = userContext;
        _args[1] = parentFolderId;
        _args[2] = name;
        _args[3] = isRootFolder;
        System.IAsyncResult _result = base.BeginInvoke("EnsureFolderName", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Unboxes the reply to bool.
      /// </summary>
      public bool EndEnsureFolderName(System.IAsyncResult result) {
        object[] _args = new object[0];
        bool _result = ((bool)(base.EndInvoke("EnsureFolderName", _args, result)));
        return _result;
      }

      /// <summary>
      /// Only the folder id follows the user context.
      /// </summary>
      public System.IAsyncResult BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[2];
        _args[0] = userContext;
        _args[1] = folderId;
        System.IAsyncResult _result = base.BeginInvoke("MoveAsRootFolder", _args, callback, asyncState);
        return _result;
      }
      
      /// <summary>
      /// Completes the move to root; there is no result.
      /// </summary>
      public void EndMoveAsRootFolder(System.IAsyncResult result) {
        object[] _args = new object[0];
        base.EndInvoke("MoveAsRootFolder", _args, result);
      }

      /// <summary>
      /// Three slots: user context, folder id and the state as a string at index 2; like every
      /// Begin here it returns the IAsyncResult the caller needs to complete the call.
      /// </summary>
      public System.IAsyncResult BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
        object[] _args = new object[3];
        _args[0] = userContext;
        _args[1] = folderId;
        _args[2] = state;
        System.IAsyncResult _result = base.BeginInvoke("SetFolderState", _args, callback, asyncState);
        return _result;
      }
    }
  }
}
