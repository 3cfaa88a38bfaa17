/*
 * Enumerates three task definition modes: Specify, Rule and Flow.
 */
namespace Decisions.TaskTracking.Service.Task
{
    public enum TaskDefinitionDynamicType
    {
        Specify,
        Rule,
        Flow
    }
}
