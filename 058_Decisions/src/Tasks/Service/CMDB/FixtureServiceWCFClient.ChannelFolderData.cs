/*
 * Implements four asynchronous fixture-service operations on a nested WCF channel by forwarding
 * each one to the channel's BeginInvoke and EndInvoke. Each Begin method packs its arguments into
 * an object array in parameter order and passes the operation name, callback and state. The
 * matching End method takes the IAsyncResult that Begin returned, finishes the call and casts any
 * reply. Callers must pair every Begin with its own End.
 */
using System;
using System.ServiceModel;
namespace Decisions.Tasks.Service.CMDB {
    public partial class FixtureServiceWCFClient : System.ServiceModel.ClientBase<IFixtureService>, IFixtureService {
        
        private partial class FixtureServiceClientChannel : ChannelBase<IFixtureService>, IFixtureService {
            /// <summary>
            /// The array length and slot order must match the Create operation's parameters, and
            /// the name string must match the operation name in the contract.
            /// </summary>
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Fixture data, System.AsyncCallback callback, object asyncState) {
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
                // An empty array is enough because Create has no out or ref parameters to copy
                // back.
                object[] _args = new object[0];
                // The reply arrives as object and is cast to string, so a reply of another type
                // would throw InvalidCastException.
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

            public Fixture EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                Fixture _result = ((Fixture)(base.EndInvoke("FetchData", _args, result)));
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
                // Nothing is returned, but EndInvoke still completes the call and raises any fault
                // the service sent.
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }

            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Fixture data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }

            public void EndSaveFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Like the delete operation, this End method only completes the call and surfaces
                // any fault.
                base.EndInvoke("SaveFolderWithData", _args, result);
            }
        }
    }
}
