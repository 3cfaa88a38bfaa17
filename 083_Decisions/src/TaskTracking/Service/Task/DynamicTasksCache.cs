/*
 * Keeps three static, process-wide caches of arrays for dynamic task types (priorities, SLA
 * definitions and task states), each built once under its own cache name.
 */
using TorveNor.Utilities.Data;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;

namespace Decisions.TaskTracking.Service.Task
{
    internal class DynamicTasksCache
    {
        internal static UpdatableCache<TaskPriority[]> priorityCache = new UpdatableCache<TaskPriority[]>("DynamicTasksPriorityCache");
        internal static UpdatableCache<SLADefinition[]> slaCache = new UpdatableCache<SLADefinition[]>("DynamicTasksSLADefnCache");
        internal static UpdatableCache<TaskState[]> taskStateCache = new UpdatableCache<TaskState[]>("DynamicTasksStateCache");

        /// <summary>
        /// Clears all three caches in one call, so callers need not clear them one by one.
        /// </summary>
        public static void Clear()
        {
            priorityCache.Clear();
            slaCache.Clear();
            taskStateCache.Clear();
        }
    }
}
