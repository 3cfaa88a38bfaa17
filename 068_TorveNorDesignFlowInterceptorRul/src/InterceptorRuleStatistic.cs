using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.InterceptorRules
{
    /// <summary>
    /// One statistic of a rule (GetRuleStatistics): its name, its value and the page that lists
    /// the items it counts. The service's copy of the contract the clients (065, 061) hold.
    /// </summary>
    [DataContract(Name = "InterceptorRuleStatistic", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRules")]
    public class InterceptorRuleStatistic
    {
        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public string StatisticName { get; set; }

        [DataMember]
        public int StatisticValue { get; set; }
    }
}
