/*
 * Defines serializable platform events about a task type, with two derived forms that add a task
 * state or a state transition and its display data.
 */
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.ClientEvents;

using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    /// <summary>
    /// The KnownType entries let a data-contract serializer handle either derived notification
    /// where the base type is declared, so any new subclass needs its own entry here.
    /// </summary>
    [DataContract]
    [KnownType(typeof(TaskTypeServiceTaskStateTransitionNotification))]
    [KnownType(typeof(TaskTypeServiceTaskStateNotification))]
    public class TaskTypeServiceNotification : IPlatformEvent
    {
        [DataMember]
        public string TaskTypeId { get; set; }

        [DataMember]
        public TaskTypeServiceNotificationType NotificationType { get; set; }
    }

    /// <summary>
    /// DataContractAttribute is not inherited, so each subclass must declare it again.
    /// </summary>
    [DataContract]
    public sealed class TaskTypeServiceTaskStateNotification : TaskTypeServiceNotification
    {
        [DataMember]
        public string TaskStateId { get; set; }

        [DataMember]
        public TaskStateDisplayData DisplayData { get; set; }
    }

    [DataContract]
    public sealed class TaskTypeServiceTaskStateTransitionNotification : TaskTypeServiceNotification
    {
        [DataMember]
        public string TaskStateTransitionId { get; set; }

        [DataMember]
        public TaskStateTransitionDisplayData DisplayData { get; set; }
    }
}
