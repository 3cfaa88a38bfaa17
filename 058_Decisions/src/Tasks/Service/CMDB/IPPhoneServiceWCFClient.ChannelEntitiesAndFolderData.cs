/*
 * Implements, on a channel class nested in the IP phone WCF client, asynchronous Begin/End pairs
 * for several operations: folder entity searches, type entities, subfolder checks, action lookup,
 * recent folders, and creating, fetching, saving and deleting IP phone folder data. Each Begin
 * method packs its arguments into an object array in the contract's parameter order. It hands that
 * array, with the operation name, callback and state, to ChannelBase.BeginInvoke, which starts the
 * call and returns an IAsyncResult. The matching End method passes that IAsyncResult and the same
 * operation name to EndInvoke, then casts the returned object to the operation's result type. In
 * this code, each Begin call and its End call are linked only by that IAsyncResult.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System;
    using TorveNor.ServiceLayer.Utilities;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services;
    using TorveNor.ServiceLayer.Actions;
    using System.CodeDom.Compiler;
    
    
    public partial class IPPhoneServiceWCFClient : System.ServiceModel.ClientBase<IIPPhoneService>, IIPPhoneService
    {
        
        private partial class IPPhoneServiceClientChannel : System.ServiceModel.ClientBase<IIPPhoneService>.ChannelBase<IIPPhoneService>, IIPPhoneService
        {
            /// <summary>
            /// Starts GetElementRegistrationEntitiesForFolder without blocking; the callback runs
            /// when the call completes, and asyncState is handed back through the IAsyncResult.
            /// </summary>
            public System.IAsyncResult BeginGetElementRegistrationEntitiesForFolder(AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState)
            {
                // The array length and slot order must match the operation's five parameters,
                // since BeginInvoke pairs values with parameters by position; desiredCount belongs
                // in slot 4, and swapping slots 2 and 3 would send the element types where the
                // entity type infos are expected.
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = types;
                _args[3] = elementTypes;
                _args[4] = desiredCount;
                // This string must match the operation's name in IIPPhoneService, and the same
                // string must be used in the matching End method.
                System.IAsyncResult _result = base.BeginInvoke("GetElementRegistrationEntitiesForFolder", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result)
            {
                // The empty array tells EndInvoke there are no out or ref parameters to copy back,
                // so only the return value is read.
                object[] _args = new object[0];
                // EndInvoke completes the call begun by
                // BeginGetElementRegistrationEntitiesForFolder, waiting if the reply has not
                // arrived yet; errors from the call surface here rather than in Begin.
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetElementRegistrationEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same pattern with two slots: the user context first, then the type name.
            /// </summary>
            public System.IAsyncResult BeginGetTypeEntities(AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = typeName;
                System.IAsyncResult _result = base.BeginInvoke("GetTypeEntities", _args, callback, asyncState);
                return _result;
            }
            
            public object[] EndGetTypeEntities(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The reply is cast as a whole to an untyped object array, so callers must inspect
                // each element's type themselves.
                object[] _result = ((object[])(base.EndInvoke("GetTypeEntities", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginHasSubFoldersInTree(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("HasSubFoldersInTree", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndHasSubFoldersInTree(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The boxed result is unboxed to bool, so the reply must carry a bool value.
                bool _result = ((bool)(base.EndInvoke("HasSubFoldersInTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the user context and the action's unique name in that order.
            /// </summary>
            public System.IAsyncResult BeginGetActionByUniqueName(AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionUniqueName;
                System.IAsyncResult _result = base.BeginInvoke("GetActionByUniqueName", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(base.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only the user context, in a one-slot array.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFolders(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends context, name, description, parent folder ID and the IPPhone data in that
            /// order; because name and description are both strings, swapping their slots would
            /// still compile and would silently exchange the two values.
            /// </summary>
            public System.IAsyncResult BeginCreate(AbstractUserContext context, string name, string description, string parentFolderID, IPPhone data, System.AsyncCallback callback, object asyncState)
            {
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
            /// Returns the string result of Create exactly as the cast yields it.
            /// </summary>
            public string EndCreate(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Create", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests the IPPhone data held for one folder entity ID.
            /// </summary>
            public System.IAsyncResult BeginFetchData(AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("FetchData", _args, callback, asyncState);
                return _result;
            }
            
            public IPPhone EndFetchData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                IPPhone _result = ((IPPhone)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only starts the delete; whether it succeeded is known when EndDeleteFolderWithData
            /// returns or throws.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderWithData(AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// There is no return value, so EndInvoke's result is discarded; the call is still
            /// needed to finish the operation and surface any error.
            /// </summary>
            public void EndDeleteFolderWithData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }
            
            /// <summary>
            /// The folder entity ID and the IPPhone data to store go in slots 1 and 2, after the
            /// context.
            /// </summary>
            public System.IAsyncResult BeginSaveFolderWithData(AbstractUserContext context, string folderEntityID, IPPhone data, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like EndDeleteFolderWithData, returns nothing and finishes the call, using the
            /// IAsyncResult from BeginSaveFolderWithData.
            /// </summary>
            public void EndSaveFolderWithData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveFolderWithData", _args, result);
            }
        }
    }
}
