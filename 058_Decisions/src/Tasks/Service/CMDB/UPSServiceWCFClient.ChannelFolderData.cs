/*
 * Completes the client channel's asynchronous calls for fetching, deleting and saving folder data
 * through the WCF Begin/End pattern. Each Begin method packs its arguments into an object array
 * and starts the named operation through ChannelBase.BeginInvoke. The matching End method passes
 * that call's IAsyncResult back to EndInvoke under the same operation name.
 */
using System.Diagnostics;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class UPSServiceWCFClient : global::System.ServiceModel.ClientBase<IUPSService>, IUPSService
    {
        #region UPSServiceClientChannel

        private partial class UPSServiceClientChannel : global::System.ServiceModel.ClientBase<IUPSService>.ChannelBase<IUPSService>, IUPSService
        {
            public UPS EndFetchData(global::System.IAsyncResult result)
            {
                // The array is empty because the operation has no out or ref parameters for
                // EndInvoke to fill.
                object[] _args = new object[0];
                // EndInvoke returns the reply as an object, so it is cast to UPS here.
                UPS _result = ((UPS)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }

            public global::System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, global::System.AsyncCallback callback, object asyncState)
            {
                // The argument order, context then folderEntityID, must match the contract
                // operation's parameter order.
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                global::System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }

            public void EndDeleteFolderWithData(global::System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The string must name the same operation as BeginDeleteFolderWithData, or the
                // result will not match its call.
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }

            public global::System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, UPS data, global::System.AsyncCallback callback, object asyncState)
            {
                // The three slots hold context, folderEntityID and data, in the contract's
                // parameter order.
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                global::System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }

            public void EndSaveFolderWithData(global::System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveFolderWithData", _args, result);
            }
        }

        #endregion
    }
}
