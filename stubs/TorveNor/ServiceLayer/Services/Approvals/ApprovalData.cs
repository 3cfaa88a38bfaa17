// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Approvals.ApprovalData.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Approvals
{
    /// <summary>The state of one approval.</summary>
    [DataContract]
    public class ApprovalData
    {
    }
}
