/*
 * Runs four remote operations asynchronously through a client channel, each as a Begin/End pair:
 * create with name, description, parent folder and data; fetch a folder's data; delete a folder
 * with its data; and save data to a folder. Each Begin method packs its arguments into an object
 * array and starts the call by operation name, returning an IAsyncResult. The matching End method
 * must be given that same IAsyncResult, and it finishes the call under the same operation name.
 */
namespace Decisions.Tasks.Service.CMDB {
    
    
    public partial class MonitorServiceWCFClient : System.ServiceModel.ClientBase<IMonitorService>, IMonitorService {
        private partial class MonitorServiceClientChannel : System.ServiceModel.ClientBase<IMonitorService>.ChannelBase<IMonitorService>, IMonitorService {
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Monitor data, System.AsyncCallback callback, object asyncState) {
                // The slots follow the operation's parameter order, with context first; reordering
                // them would send values to the wrong parameters.
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = name;
                _args[2] = description;
                _args[3] = parentFolderID;
                _args[4] = data;
                // "Create" must match the operation name, and EndCreate must use the same name to
                // finish this call.
                System.IAsyncResult _result = base.BeginInvoke("Create", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreate(System.IAsyncResult result) {
                // The array is empty because this operation has no out or ref parameters for
                // EndInvoke to fill.
                object[] _args = new object[0];
                // A null reply stays null after the cast to string.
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
            
            public Monitor EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                Monitor _result = ((Monitor)(base.EndInvoke("FetchData", _args, result)));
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
            /// Nothing is returned, but EndInvoke must still be called to finish the call and
            /// rethrow any fault from the service.
            /// </summary>
            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }
            
            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Monitor data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveFolderWithData", _args, result);
            }
        }
    }
}
