/*
 * Forwards each CellPhone service operation as an asynchronous Begin/End pair over a WCF channel,
 * for folder entity lookups and for creating, fetching, saving and deleting CellPhone folder data.
 * Each Begin method packs its parameters into an object array, in the order the service contract
 * declares them, and passes the array to ChannelBase.BeginInvoke under the operation's name. The
 * matching End method passes that same name and the IAsyncResult from Begin to EndInvoke, then
 * casts the returned object to the operation's result type. The name strings and argument order
 * are the only link to the contract, so both must match it exactly.
 */
namespace Decisions.Tasks.Service.CMDB
{   
    
    public partial class CellPhoneServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.ICellPhoneService>, Decisions.Tasks.Service.CMDB.ICellPhoneService {
        
        private partial class CellPhoneServiceClientChannel : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.ICellPhoneService>.ChannelBase<Decisions.Tasks.Service.CMDB.ICellPhoneService>, Decisions.Tasks.Service.CMDB.ICellPhoneService {
            
            /// <summary>
            /// Sends five values in contract order: context, folder id, entity types, element
            /// types, desired count. The returned IAsyncResult must be handed to
            /// EndGetElementRegistrationEntitiesForFolder to get the result.
            /// </summary>
            public System.IAsyncResult BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the operation's parameter count, and slots are
                // matched by position, so swapping slots 2 and 3 would pass the two type arrays to
                // the wrong parameters.
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = types;
                _args[3] = elementTypes;
                _args[4] = desiredCount;
                System.IAsyncResult _result = base.BeginInvoke("GetElementRegistrationEntitiesForFolder", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
                // This empty array would receive any out or ref values, but this operation has
                // none, so nothing is read back from it.
                object[] _args = new object[0];
                // EndInvoke waits for the reply if it has not arrived yet, then the reply object
                // is cast to EntitySearchReturn. A null reply stays null through this reference
                // cast.
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetElementRegistrationEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two slots are used: the user context, then the type name.
            /// </summary>
            public System.IAsyncResult BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = typeName;
                System.IAsyncResult _result = base.BeginInvoke("GetTypeEntities", _args, callback, asyncState);
                return _result;
            }
            
            public object[] EndGetTypeEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is an untyped object array, so callers must cast each element
                // themselves.
                object[] _result = ((object[])(base.EndInvoke("GetTypeEntities", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("HasSubFoldersInTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation name here must match the one used in BeginHasSubFoldersInTree, or
            /// EndInvoke cannot pair this result with its request.
            /// </summary>
            public bool EndHasSubFoldersInTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is unboxed to bool, so it must come back as a boolean value.
                bool _result = ((bool)(base.EndInvoke("HasSubFoldersInTree", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionUniqueName;
                System.IAsyncResult _result = base.BeginInvoke("GetActionByUniqueName", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(base.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the user context is sent, so the array has a single slot.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the name, description, parent folder id and CellPhone payload after the
            /// context, in that order. EndCreate returns the string the service sends back for the
            /// call.
            /// </summary>
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.Tasks.Service.CMDB.CellPhone data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = name;
                _args[2] = description;
                _args[3] = parentFolderID;
                _args[4] = data;
                System.IAsyncResult _result = base.BeginInvoke("Create", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreate(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to string, and a null reply passes through as null.
                string _result = ((string)(base.EndInvoke("Create", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the folder entity id that identifies which CellPhone data to load.
            /// </summary>
            public System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("FetchData", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Tasks.Service.CMDB.CellPhone EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast straight to CellPhone, so the service must return that type or
                // this cast throws.
                Decisions.Tasks.Service.CMDB.CellPhone _result = ((Decisions.Tasks.Service.CMDB.CellPhone)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the same two arguments as BeginFetchData, under a different operation name.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This method returns nothing, but calling it still completes the call, and it is
            /// where a failure of the delete is reported.
            /// </summary>
            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The EndInvoke result is discarded because the operation returns void.
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }
            
            /// <summary>
            /// The CellPhone payload goes in the third slot, after the context and the target
            /// folder entity id.
            /// </summary>
            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.Tasks.Service.CMDB.CellPhone data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This completes the save and reports any failure, so skipping it would hide a save
            /// that failed.
            /// </summary>
            public void EndSaveFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveFolderWithData", _args, result);
            }
        }
    }
}
