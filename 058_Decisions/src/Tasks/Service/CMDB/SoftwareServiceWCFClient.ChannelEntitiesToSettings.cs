/*
 * Exposes each operation of the software service contract through the WCF channel as an
 * asynchronous Begin and End pair. Each Begin method packs its parameters into an object array in
 * the contract's parameter order and starts the call by operation name through
 * ChannelBase.BeginInvoke. The matching End method finishes that call through EndInvoke and casts
 * the returned object to the contract's result type. The IAsyncResult from a Begin method must go
 * to the End method with the same operation name. The End step is where the reply, or any
 * exception the call raised, reaches the caller.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class SoftwareServiceWCFClient : System.ServiceModel.ClientBase<ISoftwareService>, ISoftwareService {
        
        private partial class SoftwareServiceClientChannel : System.ServiceModel.ClientBase<ISoftwareService>.ChannelBase<ISoftwareService>, ISoftwareService {

            /// <summary>
            /// Starts GetEntityByID without blocking. The callback and asyncState pass straight
            /// through to BeginInvoke, and the callback runs once the reply is ready.
            /// </summary>
            public System.IAsyncResult BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
                // Slots map to contract parameters by position, so the array length is the
                // operation's parameter count, not counting the callback and state. Slot 0 is the
                // user context and slot 1 the entity ID.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                // The operation name string selects the contract operation. EndGetEntityByID
                // passes the same string to EndInvoke, so the two strings must stay identical.
                System.IAsyncResult _result = base.BeginInvoke("GetEntityByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the call started by BeginGetEntityByID. Called before the reply arrives,
            /// it waits for it, and it rethrows any exception the call produced.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData EndGetEntityByID(System.IAsyncResult result) {
                // The array is empty because the operation has no out or ref parameters for
                // EndInvoke to fill.
                object[] _args = new object[0];
                // EndInvoke returns object, so this cast restores the typed header; a null reply
                // stays null through a reference cast.
                TorveNor.Data.ORMapper.EntityHeaderData _result = ((TorveNor.Data.ORMapper.EntityHeaderData)(base.EndInvoke("GetEntityByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs the same way as BeginGetEntityByID, but slot 1 holds the whole ID array, so
            /// many entities are requested in a single call rather than one call per ID.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesEnsuringPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns one array covering the ID array that was passed to
            /// BeginGetEntitiesEnsuringPermission.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesEnsuringPermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four arguments go in parameter order: the context, the folder ID, the type filter
            /// array and the desired count.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = typeNames;
                // The int is boxed into the array, so the value is copied when this line runs and
                // later changes to the caller's variable do not reach the request.
                _args[3] = desiredCount;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesForFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This method and EndGetElementRegistrationEntitiesForFolder return the same
            /// EntitySearchReturn type. Even so, each must get the IAsyncResult from its own Begin
            /// method, because their operation names differ.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adds an element type array to the folder query, which shifts the slots: elementTypes
            /// takes slot 3 and desiredCount moves to slot 4, giving five slots instead of four.
            /// </summary>
            public System.IAsyncResult BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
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
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetElementRegistrationEntitiesForFolder", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = typeName;
                System.IAsyncResult _result = base.BeginInvoke("GetTypeEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast only to object[], so callers cast each element to the type they
            /// expect.
            /// </summary>
            public object[] EndGetTypeEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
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
            
            public bool EndHasSubFoldersInTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unlike the reference-type results, this cast unboxes a bool, so the reply has to
                // be a boxed bool and cannot be null.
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

            /// <summary>
            /// Returns the action as the base action type. Callers that need a more specific action
            /// type cast further themselves.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(base.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }

            /// <summary>
            /// Takes only the user context, so the array has a single slot.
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
            /// Packs five arguments: the context, then the name, description and parent folder ID
            /// as separate strings, then the Software object in slot 4.
            /// </summary>
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Software data, System.AsyncCallback callback, object asyncState) {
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
            /// Casts the Create reply to string and returns it without further processing.
            /// </summary>
            public string EndCreate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Create", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slot 1 carries the folder entity ID whose Software data the operation is asked to
            /// return.
            /// </summary>
            public System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("FetchData", _args, callback, asyncState);
                return _result;
            }
            
            public Software EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                Software _result = ((Software)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same folder entity ID argument as BeginFetchData, but starts the delete
            /// operation instead of the fetch.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This operation has no result, so EndInvoke's return value is discarded. The call is
            /// still needed, because this is where a failure of DeleteFolderWithData reaches the
            /// caller.
            /// </summary>
            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }
            
            /// <summary>
            /// Slot order is the context, then the folder entity ID, then the Software data to
            /// store for that folder.
            /// </summary>
            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Software data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Uses the same void completion as EndDeleteFolderWithData, here for
            /// SaveFolderWithData.
            /// </summary>
            public void EndSaveFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveFolderWithData", _args, result);
            }
            
            public System.IAsyncResult BeginGetAllSoftware(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllSoftware", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a Software array in one step. The elements are not checked
            /// individually here.
            /// </summary>
            public Software[] EndGetAllSoftware(System.IAsyncResult result) {
                object[] _args = new object[0];
                Software[] _result = ((Software[])(base.EndInvoke("GetAllSoftware", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllSoftwareTitles(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllSoftwareTitles", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the titles as a string array, in whatever order the reply holds them.
            /// </summary>
            public string[] EndGetAllSoftwareTitles(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllSoftwareTitles", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole Software object in slot 1, not separate fields as
            /// BeginAddNewSoftwareTitle does.
            /// </summary>
            public System.IAsyncResult BeginAddSoftware(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Software software, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = software;
                System.IAsyncResult _result = base.BeginInvoke("AddSoftware", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddSoftware(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddSoftware", _args, result);
            }
            
            /// <summary>
            /// Packs eleven arguments: the context, eight strings, then the decimal cost in slot 9
            /// and the bool flag in slot 10, both boxed.
            /// </summary>
            public System.IAsyncResult BeginAddNewSoftwareTitle(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string title, string manufacturer, string name, string verison, string assetTag, string serialNumber, string operatingSystem, string osVerison, decimal cost, bool isOpenSource, System.AsyncCallback callback, object asyncState) {
                // The slot order mirrors the parameter list. Every slot is typed object, so
                // swapping two string slots would still compile and would send values to the wrong
                // contract parameters.
                object[] _args = new object[11];
                _args[0] = userContext;
                _args[1] = title;
                _args[2] = manufacturer;
                _args[3] = name;
                _args[4] = verison;
                _args[5] = assetTag;
                _args[6] = serialNumber;
                _args[7] = operatingSystem;
                _args[8] = osVerison;
                _args[9] = cost;
                _args[10] = isOpenSource;
                System.IAsyncResult _result = base.BeginInvoke("AddNewSoftwareTitle", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing. Calling it completes the AddNewSoftwareTitle request and surfaces
            /// any error it raised.
            /// </summary>
            public void EndAddNewSoftwareTitle(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddNewSoftwareTitle", _args, result);
            }
            
            /// <summary>
            /// Like BeginAddSoftware, this sends the whole Software object rather than an
            /// identifier to pick the item to delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteSoftware(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Software software, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = software;
                System.IAsyncResult _result = base.BeginInvoke("DeleteSoftware", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteSoftware(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteSoftware", _args, result);
            }
            
            /// <summary>
            /// The context parameter is named user here, but it fills slot 0 just as userContext
            /// does in the other operations.
            /// </summary>
            public System.IAsyncResult BeginGetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = user;
                System.IAsyncResult _result = base.BeginInvoke("GetSettings", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes BeginGetSettings and casts the reply to SoftwareRequestSettings, the same
            /// type that BeginSetSettings takes as its second argument.
            /// </summary>
            public SoftwareRequestSettings EndGetSettings(System.IAsyncResult result) {
                object[] _args = new object[0];

                SoftwareRequestSettings _result = ((SoftwareRequestSettings)(base.EndInvoke("GetSettings", _args, result)));
                return _result;
            }

            /// <summary>
            /// To change one setting, call EndGetSettings, modify the returned object and pass it
            /// here. This method only sends the object in slot 1 and does not merge it with
            /// anything.
            /// </summary>
            public System.IAsyncResult BeginSetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, SoftwareRequestSettings newSettings, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = user;
                _args[1] = newSettings;
                System.IAsyncResult _result = base.BeginInvoke("SetSettings", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetSettings. Any error from storing the new settings surfaces here rather
            /// than in BeginSetSettings.
            /// </summary>
            public void EndSetSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetSettings", _args, result);
            }
        }
    }
}
