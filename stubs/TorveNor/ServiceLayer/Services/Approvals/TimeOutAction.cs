// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Approvals.TimeOutAction.

namespace TorveNor.ServiceLayer.Services.Approvals
{
    /// <summary>What happens when an approval times out.</summary>
    public enum TimeOutAction
    {
        None,
        Approve,
        Reject
    }
}
