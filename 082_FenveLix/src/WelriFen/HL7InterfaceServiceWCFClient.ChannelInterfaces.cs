#pragma warning disable 1591

namespace WelriFen {
    
    public partial class HL7InterfaceServiceWCFClient : System.ServiceModel.ClientBase<IHL7InterfaceService>, IHL7InterfaceService {
        private partial class HL7InterfaceServiceClientChannel : System.ServiceModel.ClientBase<IHL7InterfaceService>.ChannelBase<IHL7InterfaceService> , IHL7InterfaceService {
            /// <summary>
            /// Packs the three arguments by position, so the slot order must match the parameter
            /// order of the contract operation or the values reach the wrong parameters.
            /// </summary>
            public System.IAsyncResult BeginUpdateReceivedMessageData(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string receivedMessageDataId, string hl7Envelope, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = user;
                _args[1] = receivedMessageDataId;
                _args[2] = hl7Envelope;
                // The string must name the operation exactly as the contract declares it. The
                // returned IAsyncResult is the token the caller later hands to
                // EndUpdateReceivedMessageData.
                System.IAsyncResult _result = base.BeginInvoke("UpdateReceivedMessageData", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUpdateReceivedMessageData(System.IAsyncResult result) {
                // The array is empty because this operation returns nothing and has no out or ref
                // parameters for EndInvoke to fill.
                object[] _args = new object[0];
                // Completes the call started by BeginUpdateReceivedMessageData, waiting if the
                // reply has not yet arrived. A failure on the service side surfaces here, not in
                // the Begin call.
                base.EndInvoke("UpdateReceivedMessageData", _args, result);
            }
            
            /// <summary>
            /// Sends the user context and the interface id, in that order, as the two arguments of
            /// EnableInterface.
            /// </summary>
            public System.IAsyncResult BeginEnableInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = hl7InterfaceId;
                System.IAsyncResult _result = base.BeginInvoke("EnableInterface", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends EnableInterface. It yields no value, so its only effect is to wait for
            /// completion and surface any error.
            /// </summary>
            public void EndEnableInterface(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EnableInterface", _args, result);
            }
            
            /// <summary>
            /// Mirrors BeginEnableInterface with the same two-slot layout, under the
            /// DisableInterface operation name.
            /// </summary>
            public System.IAsyncResult BeginDisableInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = hl7InterfaceId;
                System.IAsyncResult _result = base.BeginInvoke("DisableInterface", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDisableInterface(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DisableInterface", _args, result);
            }
            
            /// <summary>
            /// Looks up an interface by its name. The matching End method returns the id as a
            /// string.
            /// </summary>
            public System.IAsyncResult BeginGetInterfaceIdByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interfaceName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = interfaceName;
                System.IAsyncResult _result = base.BeginInvoke("GetInterfaceIdByName", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetInterfaceIdByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke returns object, so the cast restores the string. A null reply stays
                // null, and a reply of any other type would throw InvalidCastException.
                string _result = ((string)(base.EndInvoke("GetInterfaceIdByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same arguments as BeginGetInterfaceIdByName but asks for the whole
            /// interface record instead of its id.
            /// </summary>
            public System.IAsyncResult BeginGetInterfaceByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interfaceName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = interfaceName;
                System.IAsyncResult _result = base.BeginInvoke("GetInterfaceByName", _args, callback, asyncState);
                return _result;
            }
            
            public HL7InterfaceData EndGetInterfaceByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casts the reply to HL7InterfaceData. A null reply passes through as null.
                HL7InterfaceData _result = ((HL7InterfaceData)(base.EndInvoke("GetInterfaceByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This operation applies to every interface, so the only argument is the user context
            /// and the array has one slot.
            /// </summary>
            public System.IAsyncResult BeginEnableAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("EnableAllInterfaces", _args, callback, asyncState);
                return _result;
            }
            
            public void EndEnableAllInterfaces(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EnableAllInterfaces", _args, result);
            }
            
            /// <summary>
            /// Counterpart of BeginEnableAllInterfaces, with the same one-slot argument array.
            /// </summary>
            public System.IAsyncResult BeginDisableAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("DisableAllInterfaces", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDisableAllInterfaces(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DisableAllInterfaces", _args, result);
            }
            
            /// <summary>
            /// Sends the context and the id of the single interface to initialize.
            /// </summary>
            public System.IAsyncResult BeginInitializeInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = hl7InterfaceId;
                System.IAsyncResult _result = base.BeginInvoke("InitializeInterface", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends InitializeInterface. It returns nothing and has no out parameters, so the array
            /// is empty.
            /// </summary>
            public void EndInitializeInterface(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("InitializeInterface", _args, result);
            }
            
            /// <summary>
            /// Records statistics for one interface, identified by id.
            /// </summary>
            public System.IAsyncResult BeginRecordStatsForInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = hl7InterfaceId;
                System.IAsyncResult _result = base.BeginInvoke("RecordStatsForInterface", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRecordStatsForInterface(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RecordStatsForInterface", _args, result);
            }
            
            /// <summary>
            /// Records statistics across all interfaces, so the only argument is the user context.
            /// </summary>
            public System.IAsyncResult BeginRecordStatsForAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("RecordStatsForAllInterfaces", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRecordStatsForAllInterfaces(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RecordStatsForAllInterfaces", _args, result);
            }
            
            /// <summary>
            /// Takes only the user context, so the operation carries no argument that selects which
            /// archive entries are purged.
            /// </summary>
            public System.IAsyncResult BeginPurgeFileReceiversArchive(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("PurgeFileReceiversArchive", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends PurgeFileReceiversArchive. Any error from the purge is raised here.
            /// </summary>
            public void EndPurgeFileReceiversArchive(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("PurgeFileReceiversArchive", _args, result);
            }
            
            /// <summary>
            /// Sends a segment name with the context. The End method returns the property names as
            /// an array.
            /// </summary>
            public System.IAsyncResult BeginGetPropertyNamesForSegmentType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string segmentName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = segmentName;
                System.IAsyncResult _result = base.BeginInvoke("GetPropertyNamesForSegmentType", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetPropertyNamesForSegmentType(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Casts the reply to string[]. A null reply stays null, so callers should check
                // before iterating.
                string[] _result = ((string[])(base.EndInvoke("GetPropertyNamesForSegmentType", _args, result)));
                return _result;
            }
        }
    }
}
#pragma warning restore 1591
