/*
 * Declares an empty internal class that only has a parameterless constructor.
 */
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    internal class TaskTypeNotification
    {    
        public TaskTypeNotification()
        {
            
        }
    }
}
