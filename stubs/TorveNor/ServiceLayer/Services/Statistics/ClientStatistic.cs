// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Statistics.ClientStatistic.
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Statistics
{
    /// <summary>One recorded client action (table client_statistic): what was done and when.</summary>
    [DataContract]
    [ORMEntity("client_statistic")]
    public class ClientStatistic : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        [DataMember]
        public string ClientStatisticId { get; set; }

        [ORMField]
        [DataMember]
        public string ActionName { get; set; }

        [ORMField]
        [DataMember]
        public DateTime DateTime { get; set; }
    }
}
