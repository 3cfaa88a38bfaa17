// Written for this build: the piece of 053's TaskTypeServiceClient holding its endpoint settings
// is in no .NET copy; the other piece reads Url and Binding (null = the factory's defaults).
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    public partial class TaskTypeServiceClient
    {
        /// <summary>Null means ServiceClientFactory.BaseUrl + "TaskTypeService" on each call.</summary>
        public virtual string Url { get; set; }

        /// <summary>Null means ServiceClientFactory.Binding on each call.</summary>
        public virtual System.ServiceModel.Channels.Binding Binding { get; set; }
    }
}
