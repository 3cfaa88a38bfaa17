// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ScheduledService.
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services
{
    /// <summary>A service to an asset that is scheduled: when, and what is done.</summary>
    [DataContract]
    public class ScheduledService : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string scheduledServiceId;

        [ORMField]
        private DateTime scheduledDate;

        [DataMember]
        public string ScheduledServiceId { get { return scheduledServiceId; } set { scheduledServiceId = value; } }

        [DataMember]
        public DateTime ScheduledDate { get { return scheduledDate; } set { scheduledDate = value; } }
    }
}
