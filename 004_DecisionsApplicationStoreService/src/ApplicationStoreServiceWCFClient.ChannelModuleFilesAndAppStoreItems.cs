/*
 * Implements the client side of the store service contract as Begin/End method pairs on a nested
 * channel class. Each pair forwards one remote operation through the WCF ChannelBase asynchronous
 * invoke methods. A Begin method packs its parameters into an object array in contract order,
 * passes the operation name, callback and state to BeginInvoke, and returns the IAsyncResult. The
 * matching End method hands that IAsyncResult to EndInvoke under the same operation name and
 * either casts the reply to the contract's return type or ignores it for void operations.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    
    
    public partial class ApplicationStoreServiceWCFClient : System.ServiceModel.ClientBase<IApplicationStoreService>, IApplicationStoreService {
        
        private partial class ApplicationStoreServiceClientChannel : System.ServiceModel.ClientBase<IApplicationStoreService>.ChannelBase<IApplicationStoreService>, IApplicationStoreService {
            
            /// <summary>
            /// The args array length and slot order must match the GetModuleFile parameters on the
            /// contract, leaving out the callback and state. The call maps slots to message parts
            /// by position, so swapping userContext and applicationStoreId would send each value
            /// under the wrong part.
            /// </summary>
            public System.IAsyncResult BeginGetModuleFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationStoreId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = applicationStoreId;
                // The string must equal the contract's operation name, because ChannelBase looks
                // the operation up by it. A typo here compiles fine and only fails at runtime. The
                // callback runs when the call completes, and asyncState comes back as the result's
                // AsyncState.
                System.IAsyncResult _result = base.BeginInvoke("GetModuleFile", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Data.DataTypes.FileData EndGetModuleFile(System.IAsyncResult result) {
                // EndInvoke fills this array with any out or ref values from the reply.
                // GetModuleFile has none, so zero slots are needed, and every End method in this
                // class follows the same pattern.
                object[] _args = new object[0];
                // EndInvoke waits for completion if the call is still running and rethrows any
                // fault or communication error the call raised. It returns the reply as object,
                // and the cast turns it into FileData. A null reply passes through the cast as
                // null.
                TorveNor.Data.DataTypes.FileData _result = ((TorveNor.Data.DataTypes.FileData)(base.EndInvoke("GetModuleFile", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The second parameter is named betaModuleFileId here, as in
            /// BeginUpdateBetaModuleFile. The two methods differ only in the operation string
            /// passed on, so that string, not the parameter names, decides which server operation
            /// runs.
            /// </summary>
            public System.IAsyncResult BeginUpdateModuleFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string betaModuleFileId, TorveNor.Data.DataTypes.FileData data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = betaModuleFileId;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("UpdateModuleFile", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A void operation still needs its End call, since that is where completion is
            /// observed and where a server fault surfaces as an exception. Only EndInvoke's return
            /// value goes unused.
            /// </summary>
            public void EndUpdateModuleFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UpdateModuleFile", _args, result);
            }
            
            /// <summary>
            /// Three slots are used: userContext, entityId, then file. BeginAddIconFile uses the
            /// identical layout and differs only in the operation name.
            /// </summary>
            public System.IAsyncResult BeginAddBetaModuleFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = file;
                System.IAsyncResult _result = base.BeginInvoke("AddBetaModuleFile", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pass only an IAsyncResult obtained from BeginAddBetaModuleFile, because EndInvoke
            /// checks it against the named operation.
            /// </summary>
            public void EndAddBetaModuleFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddBetaModuleFile", _args, result);
            }
            
            /// <summary>
            /// Has the same two-slot shape as BeginGetModuleFile; only the operation string selects
            /// the beta variant on the server.
            /// </summary>
            public System.IAsyncResult BeginGetBetaModuleFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationStoreId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = applicationStoreId;
                System.IAsyncResult _result = base.BeginInvoke("GetBetaModuleFile", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// If there is no reply object, the cast yields null, so callers need a null check
            /// before reading the file data.
            /// </summary>
            public TorveNor.Data.DataTypes.FileData EndGetBetaModuleFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.DataTypes.FileData _result = ((TorveNor.Data.DataTypes.FileData)(base.EndInvoke("GetBetaModuleFile", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slot order is userContext, betaModuleFileId, data, identical to
            /// BeginUpdateModuleFile.
            /// </summary>
            public System.IAsyncResult BeginUpdateBetaModuleFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string betaModuleFileId, TorveNor.Data.DataTypes.FileData data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = betaModuleFileId;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("UpdateBetaModuleFile", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUpdateBetaModuleFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UpdateBetaModuleFile", _args, result);
            }
            
            /// <summary>
            /// Only the user context is sent, so the array has a single slot. The parameter is
            /// named abstractUserContext, but it fills the same first slot that userContext fills
            /// in the other operations.
            /// </summary>
            public System.IAsyncResult BeginGetAllApplicationStoreItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext abstractUserContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = abstractUserContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllApplicationStoreItems", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast gives a typed array. If the reply carries no array, the result is null
            /// rather than an empty array, so callers that iterate it should check for null.
            /// </summary>
            public ApplicationStoreData[] EndGetAllApplicationStoreItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                ApplicationStoreData[] _result = ((ApplicationStoreData[])(base.EndInvoke("GetAllApplicationStoreItems", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks an item up by id in slot 1. BeginGetApplicationStoreItemByName has the same
            /// layout, and only its operation string tells the server to treat slot 1 as a name.
            /// </summary>
            public System.IAsyncResult BeginGetApplicationStoreItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = applicationId;
                System.IAsyncResult _result = base.BeginInvoke("GetApplicationStoreItemById", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is a single ApplicationStoreData rather than an array; how a missing id
            /// is reported depends on the server, as a null reply or a fault rethrown here.
            /// </summary>
            public ApplicationStoreData EndGetApplicationStoreItemById(System.IAsyncResult result) {
                object[] _args = new object[0];
                ApplicationStoreData _result = ((ApplicationStoreData)(base.EndInvoke("GetApplicationStoreItemById", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slot 1 carries the name string unchanged; any matching rules such as case handling
            /// belong to the server.
            /// </summary>
            public System.IAsyncResult BeginGetApplicationStoreItemByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = applicationName;
                System.IAsyncResult _result = base.BeginInvoke("GetApplicationStoreItemByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast gives a single item, the same type as EndGetApplicationStoreItemById.
            /// </summary>
            public ApplicationStoreData EndGetApplicationStoreItemByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                ApplicationStoreData _result = ((ApplicationStoreData)(base.EndInvoke("GetApplicationStoreItemByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches the icon for the item in slot 1 and returns it as FileData from the matching
            /// End method.
            /// </summary>
            public System.IAsyncResult BeginGetIconData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = applicationId;
                System.IAsyncResult _result = base.BeginInvoke("GetIconData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like the other file getters, the result is cast to FileData and may be null.
            /// </summary>
            public TorveNor.Data.DataTypes.FileData EndGetIconData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.DataTypes.FileData _result = ((TorveNor.Data.DataTypes.FileData)(base.EndInvoke("GetIconData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same userContext, entityId, file layout as BeginAddBetaModuleFile.
            /// </summary>
            public System.IAsyncResult BeginAddIconFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = entityId;
                _args[2] = file;
                System.IAsyncResult _result = base.BeginInvoke("AddIconFile", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the icon upload and surfaces any server error.
            /// </summary>
            public void EndAddIconFile(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddIconFile", _args, result);
            }
            
            /// <summary>
            /// Sends only the context and the application id, since nothing else is needed to
            /// identify the icon to remove.
            /// </summary>
            public System.IAsyncResult BeginDeleteItemIcon(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = applicationId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteItemIcon", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The call has no return value, so this End method only confirms completion or
            /// rethrows a failure.
            /// </summary>
            public void EndDeleteItemIcon(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteItemIcon", _args, result);
            }
            
            /// <summary>
            /// The reply elements are ApplicationStoreDataResult, not ApplicationStoreData, so the
            /// End cast below must use that array type. Casting to the other type would throw
            /// InvalidCastException at runtime.
            /// </summary>
            public System.IAsyncResult BeginGetAllApplicationStoreItemsWithIcons(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllApplicationStoreItemsWithIcons", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The element type here must match the contract's return type for
            /// GetAllApplicationStoreItemsWithIcons.
            /// </summary>
            public ApplicationStoreDataResult[] EndGetAllApplicationStoreItemsWithIcons(System.IAsyncResult result) {
                object[] _args = new object[0];
                ApplicationStoreDataResult[] _result = ((ApplicationStoreDataResult[])(base.EndInvoke("GetAllApplicationStoreItemsWithIcons", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slot 1 holds the folder id. BeginGetAllArticlesByApplicationFolderId sends the same
            /// two slots under a different operation name.
            /// </summary>
            public System.IAsyncResult BeginGetAllDocumentsByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDocumentsByApplicationFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns ApplicationStoreDocumentData elements for the folder id sent in Begin.
            /// </summary>
            public ApplicationStoreDocumentData[] EndGetAllDocumentsByApplicationFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                ApplicationStoreDocumentData[] _result = ((ApplicationStoreDocumentData[])(base.EndInvoke("GetAllDocumentsByApplicationFolderId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the operation string separates this from the documents query; the reply type
            /// also differs.
            /// </summary>
            public System.IAsyncResult BeginGetAllArticlesByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllArticlesByApplicationFolderId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast target is the knowledge base result array type, which matches this
            /// operation's declared return type.
            /// </summary>
            public TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[] EndGetAllArticlesByApplicationFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[] _result = ((TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[])(base.EndInvoke("GetAllArticlesByApplicationFolderId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This is the widest call in the class, with four slots in the order userContext,
            /// fromAddress, applicationName, comments. Reordering the two middle strings would
            /// still compile but would send each value under the wrong parameter.
            /// </summary>
            public System.IAsyncResult BeginSendRequestDemoEmail(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string fromAddress, string applicationName, string comments, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = fromAddress;
                _args[2] = applicationName;
                _args[3] = comments;
                System.IAsyncResult _result = base.BeginInvoke("SendRequestDemoEmail", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Because the operation returns nothing, EndInvoke is called only to complete it and
            /// to rethrow a send failure reported by the server.
            /// </summary>
            public void EndSendRequestDemoEmail(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SendRequestDemoEmail", _args, result);
            }
            
            /// <summary>
            /// Like GetAllApplicationStoreItems, this sends only the user context.
            /// </summary>
            public System.IAsyncResult BeginGetSalesGroupEmails(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetSalesGroupEmails", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to a string array, one element per value the server returned.
            /// </summary>
            public string[] EndGetSalesGroupEmails(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetSalesGroupEmails", _args, result)));
                return _result;
            }
        }
    }
}
