// Stand-in for the platform's type TorveNor.ServiceLayer.Services.AuditService.IAuditListener.
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.AuditService
{
    /// <summary>Hears of each entity that is added, changed or deleted.</summary>
    public interface IAuditListener
    {
        void EntityChanged(AbstractUserContext userContext, IORMEntity entity, ChangeType type);
    }
}
