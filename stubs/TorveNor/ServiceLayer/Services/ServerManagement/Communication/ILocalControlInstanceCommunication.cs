// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.Communication.ILocalControlInstanceCommunication.
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.ServiceLayer.Services.ServerManagement.Communication
{
    /// <summary>What the instances of a server tell the control instance: events, their parameters, their state.</summary>
    [ServiceContract]
    public interface ILocalControlInstanceCommunication
    {
        [OperationContract]
        void SendEvent(DataPair eventData);

        [OperationContract]
        void BroadcastEventFromInstance(DataPair eventData);

        [OperationContract]
        InstanceParameters GetInstanceParameters(string instanceName);

        [OperationContract]
        void SetUserInstanceStatus(string instanceId, InstanceStatus status, string comment);
    }
}
