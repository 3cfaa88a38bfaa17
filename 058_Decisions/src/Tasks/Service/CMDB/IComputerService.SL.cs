/*
 * Exposes the computer service's operations as asynchronous Begin/End pairs on a WCF client
 * channel. Each Begin method packs its arguments in order into an object array and starts the call
 * by operation name, passing through the caller's callback and state. The matching End method
 * returns that IAsyncResult to EndInvoke under the same name string.
 */
namespace Decisions.Tasks.Service.CMDB {
    /// <summary>
    /// Client for the ComputerService
    /// </summary>
    public partial class ComputerServiceWCFClient : System.ServiceModel.ClientBase<IComputerService>, IComputerService {
        private partial class ComputerServiceClientChannel : System.ServiceModel.ClientBase<IComputerService>.ChannelBase<IComputerService>, IComputerService {
            public Computer EndFetchData(System.IAsyncResult result) {
                // The empty array receives any out or ref values, and these operations have none.
                object[] _args = new object[0];
                // The untyped reply is cast to Computer, so a reply of any other type throws
                // InvalidCastException.
                Computer _result = (Computer)(base.EndInvoke("FetchData", _args, result));
                return _result;
            }

            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                // The array order must follow the operation's parameter order, with the context
                // first and then the folder ID.
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }

            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                // This call returns nothing but still completes the operation and rethrows any
                // service fault.
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }

            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Computer data, System.AsyncCallback callback, object asyncState) {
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
