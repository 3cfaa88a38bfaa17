/*
 * Turns asset, equipment, manufacturer and network discovery operations into asynchronous WCF
 * calls. Each Begin method packs its parameters, in contract order, into an object array and
 * passes it with an operation name to the channel's BeginInvoke. The matching End method hands the
 * returned IAsyncResult to EndInvoke under the same name and casts the untyped reply. Callers must
 * finish every Begin with its own End, using the IAsyncResult that Begin returned.
 */
namespace Decisions.TaskTracking.Service.Asset
{
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Utilities;
    using System;
    using System.ServiceModel;

    public partial class AssetServiceWCFClient : ClientBase<IAssetService>, IAssetService
    {

        private partial class AssetServiceClientChannel : ChannelBase<IAssetService>, IAssetService
        {
            /// <summary>
            /// Completes a GetMyAssets call. The args array is empty because the operation has no
            /// out or ref parameters for EndInvoke to fill.
            /// </summary>
            public AssetData[] EndGetMyAssets(IAsyncResult result)
            {
                object[] _args = new object[0];
                // A null reply casts to a null array; a reply of any other type than AssetData[]
                // makes this cast throw InvalidCastException.
                AssetData[] _result = ((AssetData[])(base.EndInvoke("GetMyAssets", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts GetMyComputers with the user context as its only argument; callback and
            /// asyncState go to WCF unchanged and come back through the returned IAsyncResult.
            /// </summary>
            public IAsyncResult BeginGetMyComputers(AbstractUserContext userContext, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                IAsyncResult _result = base.BeginInvoke("GetMyComputers", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The operation name must match BeginGetMyComputers exactly, since EndInvoke pairs the
            /// result with the operation by this string.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.Computer[] EndGetMyComputers(IAsyncResult result)
            {
                object[] _args = new object[0];
                // The reply is cast to the CMDB Computer array type, not to AssetData, so this
                // call returns computer items rather than generic assets.
                Decisions.Tasks.Service.CMDB.Computer[] _result = ((Decisions.Tasks.Service.CMDB.Computer[])(base.EndInvoke("GetMyComputers", _args, result)));
                return _result;
            }

            /// <summary>
            /// Array positions follow the contract's parameter order: index 0 holds the context and
            /// index 1 the agent id; swapping them would send the id where the context is expected.
            /// </summary>
            public IAsyncResult BeginGetAssetByAgentId(AbstractUserContext userContext, string agentId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = agentId;
                IAsyncResult _result = base.BeginInvoke("GetAssetByAgentId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Unlike the list operations, this returns a single AssetData, so a lookup with no
            /// match can surface only as null or as a fault raised by EndInvoke.
            /// </summary>
            public AssetData EndGetAssetByAgentId(IAsyncResult result)
            {
                object[] _args = new object[0];
                AssetData _result = ((AssetData)(base.EndInvoke("GetAssetByAgentId", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetMyPeripherals(AbstractUserContext userContext, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                IAsyncResult _result = base.BeginInvoke("GetMyPeripherals", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the abstract peripheral type; elements are whatever concrete subclasses the
            /// reply deserializes to.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.AbstractPeripheralItem[] EndGetMyPeripherals(IAsyncResult result)
            {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.AbstractPeripheralItem[] _result = ((Decisions.Tasks.Service.CMDB.AbstractPeripheralItem[])(base.EndInvoke("GetMyPeripherals", _args, result)));
                return _result;
            }

            public IAsyncResult BeginGetMyOfficeEquipment(AbstractUserContext userContext, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                IAsyncResult _result = base.BeginInvoke("GetMyOfficeEquipment", _args, callback, asyncState);
                return _result;
            }

            public Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem[] EndGetMyOfficeEquipment(IAsyncResult result)
            {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem[] _result = ((Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem[])(base.EndInvoke("GetMyOfficeEquipment", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends three arguments in the order context, asset id, task id; both ids are plain
            /// strings, so the compiler cannot catch them being passed in the wrong order.
            /// </summary>
            public IAsyncResult BeginAssociateTaskToAsset(AbstractUserContext userContext, string assetId, string taskId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = assetId;
                _args[2] = taskId;
                IAsyncResult _result = base.BeginInvoke("AssociateTaskToAsset", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns nothing, but must still be called: EndInvoke is where the service's fault or
            /// a transport error is raised to the caller.
            /// </summary>
            public void EndAssociateTaskToAsset(IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("AssociateTaskToAsset", _args, result);
            }

            public IAsyncResult BeginGetAllAssets(AbstractUserContext userContext, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userContext;
                IAsyncResult _result = base.BeginInvoke("GetAllAssets", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Shares the AssetData[] reply type with EndGetMyAssets; only the operation name
            /// passed to EndInvoke tells the two calls apart.
            /// </summary>
            public AssetData[] EndGetAllAssets(IAsyncResult result)
            {
                object[] _args = new object[0];
                AssetData[] _result = ((AssetData[])(base.EndInvoke("GetAllAssets", _args, result)));
                return _result;
            }

            /// <summary>
            /// The discovery settings travel as the second argument and must be serializable for
            /// the service contract.
            /// </summary>
            public IAsyncResult BeginDiscoverAssetsOnNetwork(AbstractUserContext userContext, DiscoverySettings discoverySettings, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = discoverySettings;
                IAsyncResult _result = base.BeginInvoke("DiscoverAssetsOnNetwork", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes discovery without a result. Any assets it finds are not returned through
            /// this call.
            /// </summary>
            public void EndDiscoverAssetsOnNetwork(IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DiscoverAssetsOnNetwork", _args, result);
            }

            /// <summary>
            /// The parameter name usercontext differs in case from the other methods, but only its
            /// position in the array matters to the call.
            /// </summary>
            public IAsyncResult BeginCreateManufacturer(AbstractUserContext usercontext, Decisions.Tasks.Service.CMDB.Manufacturer newManufacturer, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = usercontext;
                _args[1] = newManufacturer;
                IAsyncResult _result = base.BeginInvoke("CreateManufacturer", _args, callback, asyncState);
                return _result;
            }

            public void EndCreateManufacturer(IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("CreateManufacturer", _args, result);
            }

            /// <summary>
            /// Packs six arguments: context, id, name, description, parent folder id and the asset
            /// data, in that order to match the operation's parameters.
            /// </summary>
            public IAsyncResult BeginCreateAssetWithId(AbstractUserContext usercontext, string id, string name, string description, string parentFolderID, AssetData data, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[6];
                _args[0] = usercontext;
                _args[1] = id;
                _args[2] = name;
                _args[3] = description;
                _args[4] = parentFolderID;
                _args[5] = data;
                IAsyncResult _result = base.BeginInvoke("CreateAssetWithId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Like the other void End methods, this exists to finish the call and rethrow any
            /// error; no created asset or id is returned.
            /// </summary>
            public void EndCreateAssetWithId(IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("CreateAssetWithId", _args, result);
            }
        }
    }
}
