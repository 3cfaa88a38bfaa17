// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Approvals.NotifyWhen.

namespace TorveNor.ServiceLayer.Services.Approvals
{
    /// <summary>When approvers are told.</summary>
    public enum NotifyWhen
    {
        Immediately,
        OnTimeOut
    }
}
