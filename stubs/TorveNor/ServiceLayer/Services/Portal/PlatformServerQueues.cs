// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Portal.PlatformServerQueues.
using System;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Portal
{
    /// <summary>That a platform server takes work from a work queue.</summary>
    [ORMEntity("platform_server_queues")]
    public class PlatformServerQueues : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string platformServerQueuesId = Guid.NewGuid().ToString();

        [ORMField(typeof(KeyFieldConverter))]
        private string platformServerId;

        [ORMField(typeof(KeyFieldConverter))]
        private string workQueueId;

        public string PlatformServerQueuesId
        {
            get { return platformServerQueuesId; }
            set { platformServerQueuesId = value; }
        }

        public string PlatformServerId
        {
            get { return platformServerId; }
            set { platformServerId = value; }
        }

        public string WorkQueueId
        {
            get { return workQueueId; }
            set { workQueueId = value; }
        }
    }
}
