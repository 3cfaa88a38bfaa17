// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Approvals.ApproverType.

namespace TorveNor.ServiceLayer.Services.Approvals
{
    /// <summary>Who approves.</summary>
    public enum ApproverType
    {
        Account,
        Group,
        Manager
    }
}
