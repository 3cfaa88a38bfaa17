/*
 * Marks whether a trigger belongs to entering or leaving a state.
 */
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    public enum TriggerType
    {
        OnEnterState,
        OnLeaveState
    }
}
