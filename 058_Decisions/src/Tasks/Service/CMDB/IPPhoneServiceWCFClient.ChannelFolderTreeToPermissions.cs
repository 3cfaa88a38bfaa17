/*
 * Starts remote operations asynchronously over a WCF client channel and collects their results:
 * folder lookup and creation, entity descriptions and actions, and account and group folder
 * permissions. Each Begin method puts its arguments into an object array in the operation's
 * parameter order and hands the array, the operation name, the callback and the caller's state to
 * ChannelBase.BeginInvoke, which returns an IAsyncResult at once. The matching End method passes
 * that IAsyncResult back to ChannelBase.EndInvoke under the same operation name and casts the
 * returned object to the operation's result type. A caller must pair each Begin with its own End,
 * using the same IAsyncResult. Errors from the call reach the caller in the End method, not the
 * Begin method.
 */
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
namespace Decisions.Tasks.Service.CMDB
{
    public partial class IPPhoneServiceWCFClient : System.ServiceModel.ClientBase<IIPPhoneService>, IIPPhoneService
    {
        #region IIPPhoneService Members
        private partial class IPPhoneServiceClientChannel : System.ServiceModel.ClientBase<IIPPhoneService>.ChannelBase<IIPPhoneService>, IIPPhoneService
        {
            /// <summary>
            /// Completes a GetAllMyFolders call that was started on this channel and returns its
            /// folder array. The IAsyncResult must be the one that the call's start returned,
            /// because EndInvoke uses it to find the pending reply. A reply that carries no array
            /// comes back as null, since a reference cast lets null through.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllMyFolders(System.IAsyncResult result)
            {
                // EndInvoke writes out and ref parameters back into this array. GetAllMyFolders
                // has none, so the array has length zero. The same holds for every End method in
                // this class, and each one passes an empty array.
                object[] _args = new object[0];
                // The operation name must be spelled exactly as at the start, or EndInvoke cannot
                // match the reply to this call. Faults raised by the service come out of EndInvoke
                // here and pass to the caller.
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetAllMyFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetAllFoldersByAccountId without blocking. The callback runs when the reply
            /// arrives. asyncState is kept on the returned IAsyncResult so the callback can read it
            /// through AsyncState. Both the callback and asyncState may be null, in which case the
            /// caller waits on the IAsyncResult or simply calls the End method.
            /// </summary>
            public System.IAsyncResult BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
            {
                // The array has one slot for each operation parameter; the callback and state are
                // not counted. For example, a call with context ctx and accountId "a1" gives _args
                // = [ctx, "a1"]. The slot order must follow the contract's parameter order.
                object[] _args = new object[2];
                _args[0] = userContext;
                // Every Begin method in this class puts the user context at index 0. The remaining
                // arguments follow in the order the method declares them.
                _args[1] = accountId;
                // The returned IAsyncResult is the only handle to this call. Pass it to
                // EndGetAllFoldersByAccountId to get the folders or the fault.
                System.IAsyncResult _result = this.BeginInvoke("GetAllFoldersByAccountId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the folder array for the account whose id was given at the start. A reply
            /// without an array gives null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllFoldersByAccountId(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetAllFoldersByAccountId", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetRootFolders with the user context as its only argument, so the argument
            /// array has a single slot.
            /// </summary>
            public System.IAsyncResult BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetRootFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetRootFolders. The reply is cast to Folder[], so it must be an array of
            /// that type or null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetRootFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetMyRootFolders. Like GetRootFolders it sends only the context, and the
            /// operation name is the only difference in the request.
            /// </summary>
            public System.IAsyncResult BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetMyRootFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetMyRootFolders and returns its Folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRootFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetMyRootFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetMyRootFoldersForTree. Its End method returns FolderForTree elements rather
            /// than Folder.
            /// </summary>
            public System.IAsyncResult BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetMyRootFoldersForTree", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to FolderForTree[]. An array of any other element type, such as
            /// Folder[], would make this cast throw InvalidCastException.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRootFoldersForTree(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(this.EndInvoke("GetMyRootFoldersForTree", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetSubFolders for the folder id in slot 1. For example, ctx and "f7" give
            /// _args = [ctx, "f7"].
            /// </summary>
            public System.IAsyncResult BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = this.BeginInvoke("GetSubFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetSubFolders and returns the Folder array from the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetSubFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts SearchSubFolders with four arguments: the context, the search text, the root
            /// folder id and a QueryMatchType.
            /// </summary>
            public System.IAsyncResult BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
            {
                // The four slots follow the declared parameter order. For example, ctx, "abc",
                // "r1" and a match type m give [ctx, "abc", "r1", m]. Exchanging searchFor and
                // rootfolderId would still compile, since both are strings, but the two values
                // would reach the service in each other's places.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = rootfolderId;
                // The QueryMatchType enum value is boxed into the object array like any other
                // value type.
                _args[3] = matchType;
                System.IAsyncResult _result = this.BeginInvoke("SearchSubFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SearchSubFolders and returns the matching folders as a Folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchSubFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("SearchSubFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts SearchForSameFolderBehaviorType. Slot 2 holds the folder behavior type string
            /// in the same place where SearchSubFolders puts a root folder id.
            /// </summary>
            public System.IAsyncResult BeginSearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = folderBehaviorType;
                _args[3] = matchType;
                System.IAsyncResult _result = this.BeginInvoke("SearchForSameFolderBehaviorType", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SearchForSameFolderBehaviorType and casts the reply to Folder[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchForSameFolderBehaviorType(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("SearchForSameFolderBehaviorType", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetSubFoldersForTree with the same two arguments as GetSubFolders. Only the
            /// operation name and the result type differ.
            /// </summary>
            public System.IAsyncResult BeginGetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = this.BeginInvoke("GetSubFoldersForTree", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetSubFoldersForTree and returns FolderForTree elements.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetSubFoldersForTree(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(this.EndInvoke("GetSubFoldersForTree", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetParentFolders for the folder id in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = this.BeginInvoke("GetParentFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to ParentFolderData[], not Folder[], so callers receive that type.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] EndGetParentFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] _result = ((TorveNor.ServiceLayer.Services.Folder.ParentFolderData[])(this.EndInvoke("GetParentFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetAllEntities for the id in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = this.BeginInvoke("GetAllEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetAllEntities and returns EntityHeaderData items from the ORMapper
            /// namespace.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetAllEntities(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(this.EndInvoke("GetAllEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetDescriptionForAnyEntity with a type name and an entity id after the
            /// context. For example, ctx, "T" and "e1" give [ctx, "T", "e1"].
            /// </summary>
            public System.IAsyncResult BeginGetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = typeName;
                _args[2] = entityID;
                System.IAsyncResult _result = this.BeginInvoke("GetDescriptionForAnyEntity", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetDescriptionForAnyEntity and returns its string result. A null reply
            /// gives null, because string is a reference type.
            /// </summary>
            public string EndGetDescriptionForAnyEntity(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("GetDescriptionForAnyEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetActionsForAnyEntity. The actionTypes array goes into slot 1 as a single
            /// object; it is not spread across several slots. The type name and entity id follow
            /// it.
            /// </summary>
            public System.IAsyncResult BeginGetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
            {
                // Four slots hold the context, actionTypes, typeName and entityID. The callback
                // and state are not counted.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = typeName;
                _args[3] = entityID;
                System.IAsyncResult _result = this.BeginInvoke("GetActionsForAnyEntity", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetActionsForAnyEntity and returns BaseActionType items.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetActionsForAnyEntity(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(this.EndInvoke("GetActionsForAnyEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetGroupActionsForEntities. Both the action types and the entity list are
            /// arrays, and each one takes a single slot, which gives three slots in all.
            /// </summary>
            public System.IAsyncResult BeginGetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = actionTypes;
                _args[2] = entities;
                System.IAsyncResult _result = this.BeginInvoke("GetGroupActionsForEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetGroupActionsForEntities and returns a GroupAction array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.GroupAction[] EndGetGroupActionsForEntities(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.GroupAction[] _result = ((TorveNor.ServiceLayer.Services.Folder.GroupAction[])(this.EndInvoke("GetGroupActionsForEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetGlobalActions. It takes no entity, only the context and the action types.
            /// </summary>
            public System.IAsyncResult BeginGetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = this.BeginInvoke("GetGlobalActions", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetGlobalActions and returns a BaseActionType array, the same result type
            /// as GetActionsForAnyEntity.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetGlobalActions(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(this.EndInvoke("GetGlobalActions", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetGlobalActionHeaders with the same two arguments as GetGlobalActions. Its
            /// End method returns ActionHeader items instead of BaseActionType.
            /// </summary>
            public System.IAsyncResult BeginGetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionTypes;
                System.IAsyncResult _result = this.BeginInvoke("GetGlobalActionHeaders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetGlobalActionHeaders and casts the reply to ActionHeader[].
            /// </summary>
            public TorveNor.ServiceLayer.Actions.ActionHeader[] EndGetGlobalActionHeaders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.ActionHeader[] _result = ((TorveNor.ServiceLayer.Actions.ActionHeader[])(this.EndInvoke("GetGlobalActionHeaders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts AddSubFolder. The parent id goes in slot 1 and the sub folder id in slot 2,
            /// and the order decides which folder the service receives as parent.
            /// </summary>
            public System.IAsyncResult BeginAddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = subFolderId;
                System.IAsyncResult _result = this.BeginInvoke("AddSubFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// AddSubFolder returns nothing, but the call is complete only when this End method
            /// runs. Calling it is still needed so that a fault from the service reaches the
            /// caller.
            /// </summary>
            public void EndAddSubFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The value EndInvoke returns is discarded, because the operation returns void.
                this.EndInvoke("AddSubFolder", _args, result);
            }

            /// <summary>
            /// Starts GetFolderByParentIDAndName, passing a parent folder id and a folder name
            /// after the context.
            /// </summary>
            public System.IAsyncResult BeginGetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderName;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderByParentIDAndName", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns a single Folder, not an array. A reply without a folder gives null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByParentIDAndName(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(this.EndInvoke("GetFolderByParentIDAndName", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts ExistsFolderByParentIDAndName with the same three arguments as
            /// GetFolderByParentIDAndName.
            /// </summary>
            public System.IAsyncResult BeginExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = folderName;
                System.IAsyncResult _result = this.BeginInvoke("ExistsFolderByParentIDAndName", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is unboxed to bool. Unboxing needs a boxed bool, so a null or any other
            /// type makes the cast throw, unlike the casts to arrays or strings elsewhere in this
            /// class.
            /// </summary>
            public bool EndExistsFolderByParentIDAndName(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("ExistsFolderByParentIDAndName", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetRootFolderByName with a folder name. It takes no parent id.
            /// </summary>
            public System.IAsyncResult BeginGetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderName;
                System.IAsyncResult _result = this.BeginInvoke("GetRootFolderByName", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetRootFolderByName and returns one Folder, or null if the reply holds
            /// none.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetRootFolderByName(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(this.EndInvoke("GetRootFolderByName", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetFolderByPath with a folder path string in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetFolderByPath and returns a single Folder.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(this.EndInvoke("GetFolderByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetFolderForTreeByPath, which takes the same path argument as
            /// GetFolderByPath.
            /// </summary>
            public System.IAsyncResult BeginGetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderForTreeByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetFolderForTreeByPath and casts the reply to one FolderForTree.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree)(this.EndInvoke("GetFolderForTreeByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetFolderForTreeById, which takes a folder id in slot 1 where the path
            /// variant takes a path.
            /// </summary>
            public System.IAsyncResult BeginGetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderForTreeById", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetFolderForTreeById and returns one FolderForTree.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree EndGetFolderForTreeById(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree)(this.EndInvoke("GetFolderForTreeById", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetFolderByPathIfHaveAccess. Its arguments match GetFolderByPath, and only
            /// the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginGetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderByPathIfHaveAccess", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetFolderByPathIfHaveAccess and returns a single Folder, or null if the
            /// reply holds none.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetFolderByPathIfHaveAccess(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(this.EndInvoke("GetFolderByPathIfHaveAccess", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts VerifyFolderPathExistsAndHaveAccess for the path in slot 1.
            /// </summary>
            public System.IAsyncResult BeginVerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderPath;
                System.IAsyncResult _result = this.BeginInvoke("VerifyFolderPathExistsAndHaveAccess", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is unboxed to bool, so it must hold a bool value.
            /// </summary>
            public bool EndVerifyFolderPathExistsAndHaveAccess(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("VerifyFolderPathExistsAndHaveAccess", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts VerifyIHavePermissionToFolder. The FolderPermission value is boxed into slot
            /// 2 after the folder id.
            /// </summary>
            public System.IAsyncResult BeginVerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = this.BeginInvoke("VerifyIHavePermissionToFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes VerifyIHavePermissionToFolder by unboxing a bool, with the same rule as
            /// the other bool End methods.
            /// </summary>
            public bool EndVerifyIHavePermissionToFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("VerifyIHavePermissionToFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetFoldersByPath with the path in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = this.BeginInvoke("GetFoldersByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetFoldersByPath. The reply is cast to SubFolderData[], a type different
            /// from the Folder arrays of the other lookups.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.SubFolderData[] EndGetFoldersByPath(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.SubFolderData[] _result = ((TorveNor.ServiceLayer.Services.Folder.SubFolderData[])(this.EndInvoke("GetFoldersByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts CreateRootFolder with the folder id, name and behavior type in slots 1 to 3.
            /// All three are strings, so the compiler cannot catch them being swapped.
            /// </summary>
            public System.IAsyncResult BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = folderBehaviorType;
                System.IAsyncResult _result = this.BeginInvoke("CreateRootFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes CreateRootFolder and returns the string from the reply.
            /// </summary>
            public string EndCreateRootFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("CreateRootFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts CreateSubFolder with five slots, where parentFolderId is last. For example,
            /// ctx, "s1", "Docs", "B" and "p1" give [ctx, "s1", "Docs", "B", "p1"]. In AddSubFolder
            /// the parent id sits in slot 1 instead.
            /// </summary>
            public System.IAsyncResult BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = folderBehaviorType;
                _args[4] = parentFolderId;
                System.IAsyncResult _result = this.BeginInvoke("CreateSubFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes CreateSubFolder and returns the string from the reply.
            /// </summary>
            public string EndCreateSubFolder(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("CreateSubFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts AddAccountPermission with slots for the folder id, the account id and the
            /// FolderPermission value, in that order.
            /// </summary>
            public System.IAsyncResult BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                _args[3] = permissionType;
                System.IAsyncResult _result = this.BeginInvoke("AddAccountPermission", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes AddAccountPermission. There is no result, but the End call is where a
            /// fault from the service comes out.
            /// </summary>
            public void EndAddAccountPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                this.EndInvoke("AddAccountPermission", _args, result);
            }

            /// <summary>
            /// Starts AddGroupPermission. Its layout matches AddAccountPermission, with a group id
            /// in slot 2.
            /// </summary>
            public System.IAsyncResult BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                _args[3] = permissionType;
                System.IAsyncResult _result = this.BeginInvoke("AddGroupPermission", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes AddGroupPermission. It returns nothing and passes on any fault.
            /// </summary>
            public void EndAddGroupPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                this.EndInvoke("AddGroupPermission", _args, result);
            }

            /// <summary>
            /// Starts RevokeAccountPermission. It takes no permission value, so the array has three
            /// slots instead of four.
            /// </summary>
            public System.IAsyncResult BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                System.IAsyncResult _result = this.BeginInvoke("RevokeAccountPermission", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes RevokeAccountPermission and passes on any fault.
            /// </summary>
            public void EndRevokeAccountPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                this.EndInvoke("RevokeAccountPermission", _args, result);
            }

            /// <summary>
            /// Starts RevokeGroupPermission with the context, folder id and group id.
            /// </summary>
            public System.IAsyncResult BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                System.IAsyncResult _result = this.BeginInvoke("RevokeGroupPermission", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes RevokeGroupPermission. The value from EndInvoke is ignored.
            /// </summary>
            public void EndRevokeGroupPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                this.EndInvoke("RevokeGroupPermission", _args, result);
            }

            /// <summary>
            /// Starts SetAccountPermission. Its arguments are laid out like AddAccountPermission,
            /// and only the operation name tells the two requests apart.
            /// </summary>
            public System.IAsyncResult BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                _args[3] = permissionType;
                System.IAsyncResult _result = this.BeginInvoke("SetAccountPermission", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SetAccountPermission and passes on any fault.
            /// </summary>
            public void EndSetAccountPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                this.EndInvoke("SetAccountPermission", _args, result);
            }

            /// <summary>
            /// Starts SetGroupPermission. For example, ctx, "f1", "g1" and p give [ctx, "f1", "g1",
            /// p].
            /// </summary>
            public System.IAsyncResult BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                _args[3] = permissionType;
                System.IAsyncResult _result = this.BeginInvoke("SetGroupPermission", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SetGroupPermission, which returns nothing.
            /// </summary>
            public void EndSetGroupPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                this.EndInvoke("SetGroupPermission", _args, result);
            }

            /// <summary>
            /// Starts GetAccountPermission for the account in slot 2 on the folder in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                System.IAsyncResult _result = this.BeginInvoke("GetAccountPermission", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is unboxed to the FolderPermission enum. That needs a boxed value of that
            /// enum or of its underlying type, so a null reply makes the cast throw.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(this.EndInvoke("GetAccountPermission", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetAccountEffectivePermission with the same arguments as GetAccountPermission
            /// but a different operation name.
            /// </summary>
            public System.IAsyncResult BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                System.IAsyncResult _result = this.BeginInvoke("GetAccountEffectivePermission", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetAccountEffectivePermission by unboxing a FolderPermission, with the
            /// same rule as GetAccountPermission.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(this.EndInvoke("GetAccountEffectivePermission", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetGroupPermission for the group in slot 2 on the folder in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                System.IAsyncResult _result = this.BeginInvoke("GetGroupPermission", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetGroupPermission and unboxes the reply to FolderPermission.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(this.EndInvoke("GetGroupPermission", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetGroupEffectivePermission with the same arguments as GetGroupPermission.
            /// </summary>
            public System.IAsyncResult BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                System.IAsyncResult _result = this.BeginInvoke("GetGroupEffectivePermission", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetGroupEffectivePermission and returns the FolderPermission from the
            /// reply. The operation name passed here must match the one in
            /// BeginGetGroupEffectivePermission.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermission(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(this.EndInvoke("GetGroupEffectivePermission", _args, result)));
                return _result;
            }
        }
        #endregion
    }
}
