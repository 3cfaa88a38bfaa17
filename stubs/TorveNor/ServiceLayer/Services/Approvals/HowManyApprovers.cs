// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Approvals.HowManyApprovers.

namespace TorveNor.ServiceLayer.Services.Approvals
{
    /// <summary>How many approvers must approve.</summary>
    public enum HowManyApprovers
    {
        One,
        All
    }
}
