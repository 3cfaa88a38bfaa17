using System;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority
{
    /// <summary>
    /// The behaviour of a task type's priorities folder: it holds the type's TaskPriority entities.
    /// </summary>
    public class TaskPriorityFolderBehavior : SystemFolderBehavior
    {
        public override string GetFolderShortTypeName(Folder folder)
        {
            return "Task Priorities";
        }

        public override bool CanAddEntity(TorveNor.ServiceLayer.AbstractFolderEntity folderEntity)
        {
            return folderEntity is TaskPriority;
        }
    }
}
