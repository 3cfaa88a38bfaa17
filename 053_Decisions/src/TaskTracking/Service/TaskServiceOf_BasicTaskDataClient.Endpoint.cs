// Written for this build: the piece of TaskServiceOf_BasicTaskDataClient holding its endpoint
// settings is in no copy; the other pieces read Url and Binding (null = the factory's defaults).
namespace Decisions.TaskTracking.Service
{
    public partial class TaskServiceOf_BasicTaskDataClient
    {
        /// <summary>Null means ServiceClientFactory.BaseUrl + "BasicTaskService" on each call.</summary>
        public virtual string Url { get; set; }

        /// <summary>Null means ServiceClientFactory.Binding on each call.</summary>
        public virtual System.ServiceModel.Channels.Binding Binding { get; set; }
    }
}
