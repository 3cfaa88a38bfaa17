/*
 * Issues the favorites, recent-folder, folder-data and contract operations of IContractService
 * over a WCF channel using the Begin/End asynchronous pattern. Each Begin method copies its
 * arguments into an object array in the contract's parameter order and hands it, with the
 * operation name, to the channel base's BeginInvoke, returning the IAsyncResult unchanged. The
 * matching End method passes that IAsyncResult back to EndInvoke under the same operation name
 * with an empty argument array, because none of these operations has out or ref parameters. It
 * then casts the returned object to the operation's result type. A caller must pair each Begin
 * with the End of the same operation, using the IAsyncResult that Begin produced.
 */
namespace Decisions.ApplicationStore.Service.AppStore {

    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<IContractService>, IContractService {
        private partial class ContractServiceClientChannel : System.ServiceModel.ClientBase<IContractService>.ChannelBase<IContractService>, IContractService {
            /// <summary>
            /// Starts the GetMyRecentFolders operation; the callback and asyncState are forwarded
            /// untouched, so passing null for both leaves the caller to block in
            /// EndGetMyRecentFolders.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                // The array length and slot order must match the operation's parameter list, since
                // BeginInvoke serializes the values positionally.
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMyRecentFolders and returns the folder array the service sent back.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result) {
                // An empty array is enough here because the operation returns its data only
                // through the return value, with nothing to copy back into out parameters.
                object[] _args = new object[0];
                // The operation name must be the same string used in BeginGetMyRecentFolders,
                // otherwise EndInvoke cannot match the reply to the request.
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same pattern as BeginGetMyRecentFolders, but for the tree-shaped variant whose End
            /// returns FolderForTree items.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to FolderForTree[]; a reply of any other type would make the cast
            /// throw InvalidCastException here rather than in the caller.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRecentFoldersForTree", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the user context first and the folder id second; swapping them would serialize
            /// each value into the wrong parameter.
            /// </summary>
            public System.IAsyncResult BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("AddFolderToFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation returns nothing, so EndInvoke is called only to wait for completion
            /// and surface any fault raised by the service.
            /// </summary>
            public void EndAddFolderToFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddFolderToFavorites", _args, result);
            }

            /// <summary>
            /// Mirror of BeginAddFolderToFavorites with the same two arguments in the same order.
            /// </summary>
            public System.IAsyncResult BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveFolderFromFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like EndAddFolderToFavorites, this exists to finish the call and let a service fault
            /// propagate to the caller.
            /// </summary>
            public void EndRemoveFolderFromFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveFolderFromFavorites", _args, result);
            }

            /// <summary>
            /// Starts the membership check for one folder in the user's favorites.
            /// </summary>
            public System.IAsyncResult BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("FolderInFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool, so the result is whatever flag the service returned
            /// for that folder.
            /// </summary>
            public bool EndFolderInFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FolderInFavorites", _args, result)));
                return _result;
            }

            /// <summary>
            /// Only the user context is sent; the favorites returned are determined by that context
            /// on the service side.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the favorite folders as a Folder array in the form the service sent it.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyFavorites", _args, result)));
                return _result;
            }

            /// <summary>
            /// Five values go out in this order: context, name, description, parent folder id, then
            /// the Contract payload.
            /// </summary>
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Contract data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = name;
                _args[2] = description;
                _args[3] = parentFolderID;
                _args[4] = data;
                System.IAsyncResult _result = base.BeginInvoke("Create", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string the Create operation replies with.
            /// </summary>
            public string EndCreate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Create", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the context and the folder entity id whose Contract data is requested.
            /// </summary>
            public System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("FetchData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast yields the Contract object deserialized from the reply.
            /// </summary>
            public Contract EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                Contract _result = ((Contract)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }

            /// <summary>
            /// Takes the same two arguments as BeginFetchData but targets the DeleteFolderWithData
            /// operation.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the delete; the only outcome visible to the caller is success or a thrown
            /// fault.
            /// </summary>
            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }

            /// <summary>
            /// Three slots are filled: context, folder entity id, then the Contract to store.
            /// </summary>
            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Contract data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Waits for SaveFolderWithData to finish; no value comes back.
            /// </summary>
            public void EndSaveFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveFolderWithData", _args, result);
            }

            /// <summary>
            /// Packs context, parent folder id, account email, account password and the Contract,
            /// in that order, as the five positional arguments.
            /// </summary>
            public System.IAsyncResult BeginCreateContract(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string accountEmail, string accountPassword, Contract contract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = parentFolderId;
                _args[2] = accountEmail;
                _args[3] = accountPassword;
                _args[4] = contract;
                System.IAsyncResult _result = base.BeginInvoke("CreateContract", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of CreateContract.
            /// </summary>
            public string EndCreateContract(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateContract", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the context and the company string used for the lookup.
            /// </summary>
            public System.IAsyncResult BeginGetContractByCompany(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string company, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = company;
                System.IAsyncResult _result = base.BeginInvoke("GetContractByCompany", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the Contract from the GetContractByCompany reply after casting it.
            /// </summary>
            public Contract EndGetContractByCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                Contract _result = ((Contract)(base.EndInvoke("GetContractByCompany", _args, result)));
                return _result;
            }
        }
    }
}
