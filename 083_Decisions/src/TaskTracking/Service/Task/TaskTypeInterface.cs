using System;
using System.ServiceModel;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using System.Runtime.Serialization;

namespace Decisions.TaskTracking.Service.Task
{
    /// <summary>
    /// Options for how state changes propagate between parent and child tasks. No explicit numbers
    /// are set, so values follow declaration order, and inserting a member renumbers those after
    /// it.
    /// </summary>
    public enum ParentChildRelationship
    {
        Independent,
        ParentMustMatchAllChilden,
        ChangingAllChildrenUpdatesParent,
        ChangingParentUpdatesAllChildren,
        ChangeBothWays
    }
}

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    /// <summary>
    /// These types are registered so the WCF serializer can handle them where a contract member
    /// declares a base type. Without them those instances fail to serialize.
    /// </summary>
    [ServiceKnownType(typeof(TaskStateTransitionDisplayData))]
    [ServiceKnownType(typeof(TaskTypeServiceNotification))]
    [ServiceKnownType(typeof(TaskStateDisplayData))]
    [ServiceContract]
    public interface ITaskTypeService : IExtensibleFolderService<TaskTypeData>, IFolderService
    {
        /// <summary>
        /// This method and GetTaskStateByName carry no OperationContract attribute. They are not
        /// exposed over WCF and are callable only on an in-process implementation.
        /// </summary>
        TaskState GetDefaultTaskState(AbstractUserContext userContext, string taskTypeId);

        TaskState GetTaskStateByName(AbstractUserContext userContext, string taskTypeId, string stateName);

        [OperationContract]
        TaskStateDisplayData[] GetTaskStates(AbstractUserContext userContext, string taskTypeId);

        [OperationContract]
        TaskStateTransitionDisplayData[] GetTaskStateTransitions(AbstractUserContext userContext, string taskTypeId);

        /// <summary>
        /// States and transitions are sent together so one call can store a definition whose
        /// transitions refer to its states.
        /// </summary>
        [OperationContract]
        void AddOrUpdateTaskDefinition(AbstractUserContext userContext, string taskTypeId, TaskStateDisplayData[] states, TaskStateTransitionDisplayData[] transitions);

        /// <summary>
        /// Removes states by id. Transitions are removed through their own call.
        /// </summary>
        [OperationContract]
        void DeleteTaskStates(AbstractUserContext userContext, string taskTypeId, string[] stateIds);

        [OperationContract]
        void DeleteTaskStateTransitions(AbstractUserContext userContext, string taskTypeId, string[] transitionIds);

        /// <summary>
        /// Gives the designer position and size of the new state plus the ports linking it from the
        /// current state. The result is a context string.
        /// </summary>
        [OperationContract]
        string GetTaskStateAddContext(AbstractUserContext userContext, string taskTypeId, int displayX, int displayY, int displayWidth, int displayHeight, string currentStateId, int currentStatePort, int nextStatePort);

        [OperationContract]
        string GetTaskStateTransitionEditContext(AbstractUserContext userContext, string taskTypeId, string transitionId);

        /// <summary>
        /// Trys to get all valid Task Priorities for A specific task type
        /// </summary>
        /// <param name="userContext">Context in which the call is made</param>
        /// <param name="taskTypeID">The ID of the specific task type</param>
        /// <returns>A list of all the Task Priorities for the specific task</returns>
        [OperationContract]
        TaskPriority[] GetAllTaskPriorities(AbstractUserContext userContext, string taskTypeID);

        /// <summary>
        /// Trys to get the Default Task Priority for the Task Type
        /// </summary>
        /// <param name="userContext">Context in which the call is made</param>
        /// <param name="taskTypeID">The ID of the specific task type</param>
        /// <returns>The Default Task Priority for the task type and otherwise null</returns>
        [OperationContract]
        TaskPriority GetDefaultTaskPriority(AbstractUserContext userContext, string taskTypeID);

        /// <summary>
        /// Trys to get the Task Priority for the Task that has a matching name
        /// </summary>
        /// <param name="userContext">Context in which the call is made</param>
        /// <param name="taskTypeID">The ID of the specific task type</param>
        /// <param name="priorityName">The name of the task priority</param>
        /// <returns>The Task Priority with the specified name and otherwise null</returns>
        [OperationContract]
        TaskPriority GetTaskPriorityByName(AbstractUserContext userContext, string taskTypeID, string priorityName);

        /// <summary>
        /// Trys to get the SLA Definition for the task type with the matching name
        /// </summary>
        /// <param name="userContext">Context in which the user is making this call</param>
        /// <param name="taskTypeID">The ID of the task to look up definition for</param>
        /// <param name="slaDefinitionName">The name of the definition that we are trying to lookup.</param>
        /// <returns>the corrosponding SLADefinition with the name or otherwise null</returns>
        [OperationContract]
        SLADefinition.SLADefinition GetSLADefinitionByName(AbstractUserContext userContext, string taskTypeID, string slaDefinitionName);
    }

    /// <summary>
    /// Marked as a data contract, so only members with EnumMember are serialized. A new member
    /// without it cannot travel over WCF.
    /// </summary>
    [DataContract]
    public enum TaskTypeServiceNotificationType
    {
        [EnumMember]
        Update,
        [EnumMember]
        Delete
    }
}
