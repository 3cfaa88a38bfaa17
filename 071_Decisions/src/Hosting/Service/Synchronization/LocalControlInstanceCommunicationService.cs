/*
 * Serves calls from locally controlled instances: it forwards an instance's event to all users,
 * returns an instance's parameters by name, and records an instance's status on the current
 * server. The status call runs under a system user context that is unregistered in finally, and it
 * queues follow-up work for Running and Failed.
 */
using System;
using System.ServiceModel;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.ServerManagement.Communication;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.Hosting.Service.Synchronization
{
    /// <summary>
    /// The exceptions thrown below reach the WCF caller with their details rather than as generic
    /// faults.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class LocalControlInstanceCommunicationService : ILocalControlInstanceCommunication
    {
        public void SendEvent(DataPair eventData)
        {
            BroadcastEventFromInstance(eventData);
        }

        public void BroadcastEventFromInstance(DataPair eventData)
        {
            // The `as` cast means an output value that isn't an IPlatformEvent is broadcast as
            // null.
            ClientEventsService.BroadcastEventToAllUsers(eventData.Name, (eventData.OutputValue as IPlatformEvent));
        }

        public InstanceParameters GetInstanceParameters(string instanceName)
        {
            InstanceData instanceData = InstanceData.GetByName(instanceName);
            if (instanceData == null) throw new Exception("Instance data is not found by name: " + instanceName);
            return instanceData.GetInstanceParameters();
        }

        public void SetUserInstanceStatus(string instanceId, InstanceStatus status, string comment)
        {
            if (string.IsNullOrEmpty(instanceId)) throw new ArgumentNullException("instanceId");

            SystemUserContext userContext = new SystemUserContext();
            // Registration sits inside try, so UnRegister in finally runs even when any check
            // below throws.
            try {
                UserContextHolder.Register(userContext);
                Folder folder = FolderService.Instance.GetByID(userContext, instanceId);
                if (folder == null) throw new Exception($"Instance not found by id: {instanceId}");
                InstanceData instanceData = folder.GetExtensionData<InstanceData>();
                if (instanceData == null) throw new Exception($"Instance data is not set for folder id: {instanceId}");
                // An instance that exists as a folder but isn't assigned to the server named in
                // the current settings fails here.
                var serverInstance = ServerInstanceService.Instance.GetServerInstance(userContext, Settings.GetSettings().ServerName, instanceId);
                if (serverInstance == null) throw new Exception($"Instance {folder.EntityName} is not assigned to current server {Settings.GetSettings().ServerName}");
                serverInstance.SetStatus(status, true, comment);
                switch (status)
                {
                    case InstanceStatus.Running:
                        // The hook runs as a thread job queued for now, so this call returns
                        // without waiting; statuses other than Running and Failed queue nothing.
                        ThreadJobService.AddToQueue(DateUtilities.Now(), new DefaultThreadJob(() => serverInstance.AfterStarted()), "instance_after_started");
                        break;
                    case InstanceStatus.Failed:
                        ThreadJobService.AddToQueue(DateUtilities.Now(), new DefaultThreadJob(() => serverInstance.AfterFailed()), "instance_after_failed");
                        break;
                }
            } finally {
                UserContextHolder.UnRegister(userContext);
            }

        }

    }
}
