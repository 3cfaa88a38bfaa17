/*
 * Runs four printer service operations over a client channel using the Begin/End asynchronous
 * pattern: Create, FetchData, DeleteFolderWithData and SaveFolderWithData. Each Begin method packs
 * its parameters into an object array and passes it to the base channel's BeginInvoke, along with
 * the operation name, callback and state. It returns the resulting IAsyncResult. The caller must
 * hand that same IAsyncResult to the matching End method, which names the same operation when
 * calling EndInvoke and returns the reply.
 */
#pragma warning disable 1591

namespace Decisions.Tasks.Service.CMDB {
    
    
    public partial class PrinterServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IPrinterService>, Decisions.Tasks.Service.CMDB.IPrinterService {

        private partial class PrinterServiceClientChannel : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IPrinterService>.ChannelBase<Decisions.Tasks.Service.CMDB.IPrinterService>, Decisions.Tasks.Service.CMDB.IPrinterService {
            
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.Tasks.Service.CMDB.Printer data, System.AsyncCallback callback, object asyncState) {
                // The slots follow the contract's parameter order, with the context always first,
                // because the values are matched to parameters by position.
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = name;
                _args[2] = description;
                _args[3] = parentFolderID;
                _args[4] = data;
                // The operation is named by a plain string, so it must match the contract's
                // operation name exactly; a mismatch shows up only at run time.
                System.IAsyncResult _result = base.BeginInvoke("Create", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreate(System.IAsyncResult result) {
                // The array is empty because Create has no out or ref parameters for EndInvoke to
                // fill in.
                object[] _args = new object[0];
                // EndInvoke returns the reply as an object, so it is cast to the contract's string
                // result here.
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
            
            public Decisions.Tasks.Service.CMDB.Printer EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to Printer, the type the FetchData contract returns.
                Decisions.Tasks.Service.CMDB.Printer _result = ((Decisions.Tasks.Service.CMDB.Printer)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                // No value comes back, but EndInvoke still has to be called to complete the call
                // and to surface any fault it raised.
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }
            
            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.Tasks.Service.CMDB.Printer data, System.AsyncCallback callback, object asyncState) {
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

#pragma warning restore 1591
