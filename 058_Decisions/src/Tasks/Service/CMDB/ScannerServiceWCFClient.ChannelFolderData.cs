/*
 * Forwards asynchronous folder and scanner-data operations to the service channel by operation
 * name, each as a Begin/End pair. Each Begin method packs its arguments into an object array and
 * hands them to BeginInvoke with the caller's callback and state. The matching End method gives
 * the returned IAsyncResult to EndInvoke under the same operation name.
 */
#pragma warning disable 1591

namespace Decisions.Tasks.Service.CMDB {
    
    public partial class ScannerServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IScannerService>, Decisions.Tasks.Service.CMDB.IScannerService {
        
        partial class ScannerServiceClientChannel : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IScannerService>.ChannelBase<Decisions.Tasks.Service.CMDB.IScannerService>, Decisions.Tasks.Service.CMDB.IScannerService {
            public Decisions.Tasks.Service.CMDB.Scanner EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke returns an object, which is cast to Scanner; a differently typed reply
                // would throw InvalidCastException here.
                Decisions.Tasks.Service.CMDB.Scanner _result = ((Decisions.Tasks.Service.CMDB.Scanner)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                // Array positions follow the contract's parameter order: context first, then
                // folderEntityID.
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }

            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                // The empty array means no out or ref values are read back.
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }

            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.Tasks.Service.CMDB.Scanner data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Pass only the IAsyncResult returned by BeginSaveFolderWithData.
            /// </summary>
            public void EndSaveFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveFolderWithData", _args, result);
            }
        }
    }
}
#pragma warning restore 1591
