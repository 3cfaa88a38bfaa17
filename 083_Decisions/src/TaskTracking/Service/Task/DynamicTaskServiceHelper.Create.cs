using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.Task
{
    public static partial class DynamicTaskServiceHelper<FD, FB>
    {
        /// <summary>
        /// Makes a task of the task type: the task folder with its data (TaskHelper.Create, which
        /// also sends the "Task Created" notice), then an assignment for each of the type's states.
        /// </summary>
        public static string Create(AbstractUserContext context, string name, string description, string parentFolderID, FD data, string taskTypeID, IWorkflowTaskService<FD> taskService)
        {
            string taskID = TaskHelper<FD, FB>.Create(context, name, description, parentFolderID, data);
            CreateStateAssignments(taskID, taskTypeID, taskService);
            return taskID;
        }
    }
}
