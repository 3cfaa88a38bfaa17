// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Approvals.ApprovalChain.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Approvals
{
    /// <summary>The approvers a request goes through.</summary>
    [DataContract]
    public class ApprovalChain
    {
        [DataMember]
        public ApproverInfo[] Approvers { get; set; }
    }
}
