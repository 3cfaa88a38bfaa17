// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Approvals.ApproverInfo.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Approvals
{
    /// <summary>One approver of an approval chain.</summary>
    [DataContract]
    public class ApproverInfo
    {
        [DataMember]
        public string ApproverId { get; set; }

        [DataMember]
        public ApproverType ApproverType { get; set; }

        [DataMember]
        public HowManyApprovers HowMany { get; set; }

        [DataMember]
        public NotifyWhen NotifyWhen { get; set; }

        [DataMember]
        public TimeOutAction TimeOutAction { get; set; }
    }
}
