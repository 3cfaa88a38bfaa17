using System.ServiceModel;
using TorveNor.ServiceLayer;

namespace Decisions.TaskTracking.Service
{
    /// <summary>
    /// The contract of a task service for task data of type T: the workflow-task operations and
    /// the folder operations for folders that carry T. The platform finds task services by this
    /// contract (TaskTypeCache, CreateTaskStep).
    /// </summary>
    [ServiceContract]
    public interface ITaskService<T> : IWorkflowTaskService<T>, IExtensibleFolderService<T>
    {
    }
}
