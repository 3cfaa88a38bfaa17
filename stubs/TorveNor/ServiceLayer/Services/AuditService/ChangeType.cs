// Stand-in for the platform's type TorveNor.ServiceLayer.Services.AuditService.ChangeType.

namespace TorveNor.ServiceLayer.Services.AuditService
{
    /// <summary>What happened to an audited entity (Modify is another name of Update).</summary>
    public enum ChangeType
    {
        Add,
        Update,
        Delete,
        Modify = Update
    }
}
