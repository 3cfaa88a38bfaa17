/*
 * Implements the asynchronous Begin/End pairs of the furniture service contract on a private
 * channel nested inside the WCF client. Each pair covers one remote operation: looking up an
 * action by unique name, listing recent folders, creating a folder with furniture data, and
 * fetching, deleting or saving that data. A Begin method packs its arguments into an object array
 * and passes it, with an operation name, to ChannelBase.BeginInvoke. The matching End method
 * passes the IAsyncResult from that Begin, with the same name, to EndInvoke and casts the reply.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;


    public partial class FurnitureServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IFurnitureService>, Decisions.Tasks.Service.CMDB.IFurnitureService {
        
        private partial class FurnitureServiceClientChannel : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IFurnitureService>.ChannelBase<Decisions.Tasks.Service.CMDB.IFurnitureService>, Decisions.Tasks.Service.CMDB.IFurnitureService {
            
            public System.IAsyncResult BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
                // Array slots map by position to the operation's parameters, so swapping them
                // would send each value to the wrong parameter.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionUniqueName;
                // The name string must match the operation the channel knows as
                // GetActionByUniqueName; callback and asyncState pass to BeginInvoke unchanged.
                System.IAsyncResult _result = base.BeginInvoke("GetActionByUniqueName", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result) {
                // The array is empty because this operation has no out or ref parameters for
                // EndInvoke to fill.
                object[] _args = new object[0];
                // EndInvoke returns object. The cast throws InvalidCastException if the reply is
                // some other type, and a null reply comes back as null.
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(base.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                // With a single argument, the user context alone decides which folders come back.
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to a Folder array as a whole, so its elements must already be
                // Folder instances.
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.Tasks.Service.CMDB.Furniture data, System.AsyncCallback callback, object asyncState) {
                // There are five slots, in the order context, name, description, parentFolderID,
                // data, which is the order the operation declares them.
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
            /// Returns whatever string the service sends back for Create, cast from object in the
            /// same way as the other End methods.
            /// </summary>
            public string EndCreate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Create", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("FetchData", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Tasks.Service.CMDB.Furniture EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.Furniture _result = ((Decisions.Tasks.Service.CMDB.Furniture)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Even though nothing is returned, this still has to be called, because EndInvoke is
            /// where a fault from the remote call surfaces as an exception.
            /// </summary>
            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }
            
            /// <summary>
            /// Unlike Create, which takes a parent folder id, this takes the id of an existing
            /// folder entity together with the new data.
            /// </summary>
            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.Tasks.Service.CMDB.Furniture data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The name must match the one given in BeginSaveFolderWithData, or EndInvoke
                // cannot pair the result with its operation.
                base.EndInvoke("SaveFolderWithData", _args, result);
            }
        }
    }
}
